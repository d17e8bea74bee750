/*
 * Declares a public class with only an empty parameterless constructor.
 */
namespace BRITETO.Printer
{
    public class GlobalCmnType
    {






        public GlobalCmnType()
        {


        }






    }


}
