/*
 * Each model test takes the first name from a GlobalConst list, hands it to a CoBase subclass, and
 * checks the fields or title part derived from that name; the last test checks that the four
 * status commands build their bytes from their enum values.
 */
using System.Linq;
using BRITETO.Printer;
using Xunit;

// The GlobalConst model lists decide what CoBase sets for a model; FormPrinterStatus sends DLE EOT.
public class GlobalConstTests
{
    /// <summary>
    /// Skips empty entries, so a list with padding commas such as ",A,B," gives "A".
    /// </summary>
    static string First(string list)
    {
        return list.Split(',').First(s => s.Length > 0);
    }

    [Fact]
    public void SetParaByBritetoNameTakesTheListedValues()
    {
        CoBase co = new CoBritetoOemUnknown();
        string model = First(GlobalConst.FTN_SetOkTip_Type2);
        // Precondition: the chosen model is also in the no-restart list, matched as a whole name
        // between commas, so the assertions below test both lists at once.
        Assert.Contains("," + model + ",", GlobalConst.FTN_N_IsSendRestartWhenSetPara);

        co.SetParaByBritetoName(model);
        Assert.Equal(1, co.Dev_IsNotSendRestartWhenSetPara);
        Assert.Equal(GlobalConstVar.DevSetOkTipType_SuccNow, co.Dev_SetOkTipType);

        co.SetParaByBritetoName(First(GlobalConst.FTN_SetOkTip_Type1));
        Assert.Equal(GlobalConstVar.DevSetOkTipType_SuccNeedRestart, co.Dev_SetOkTipType);

        // A name in no list gives 0 and the unknown-or-old tip type.
        co.SetParaByBritetoName("NoSuchModel");
        Assert.Equal(0, co.Dev_IsNotSendRestartWhenSetPara);
        Assert.Equal(GlobalConstVar.DevSetOkTipType_UnKnownOrOld, co.Dev_SetOkTipType);
    }

    [Fact]
    public void TypeShortNameIsPosOnlyForThePosList()
    {
        CoBase co = new CoBritetoOemUnknown();
        GlobalLangVar.SLang_All_00210171_17 = "POS";
        GlobalDevBriteto.ModelName = First(GlobalConst.FTN_BritetoTitle_BritetoTypeShortName__01_Pos);
        Assert.Equal("POS", co.GetBritetoTitle_BritetoTypeShortName(GlobalDevBriteto.ModelName));
        GlobalDevBriteto.ModelName = "NoSuchModel";
        Assert.Equal("", co.GetBritetoTitle_BritetoTypeShortName("NoSuchModel"));
    }

    [Fact]
    public void PrinterStatusCommandsAreTheFourDleEotRequests()
    {
        Command[] sent = { Command.PRINTER_STATUS, Command.PRINTER_OFFLINE_STATUS, Command.PRINTER_ERROR_STATUS, Command.GET_PRINTER_PAPER_STATUS };
        // For each n the enum value is 0x25 + n and the bytes are DLE EOT n; n = 4 gives 0x29 and
        // 10 04 04.
        for (int n = 1; n <= 4; n++)
        {
            Assert.Equal(0x25 + n, (int)sent[n - 1]); // EOT26H .. EOT29H
            Assert.Equal(new byte[] { 0x10, 0x04, (byte)n }, new CommandHelperBase().GetCommand(sent[n - 1]));
        }
    }
}
