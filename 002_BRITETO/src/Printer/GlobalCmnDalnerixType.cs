/*
 * Declares an empty public class whose only member is an empty constructor.
 */
namespace BRITETO.Printer
{
    public class GlobalCmnDalnerixType
    {




        public GlobalCmnDalnerixType()
        {







        }



    }


}
