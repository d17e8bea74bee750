/*
 * Checks two base-library services against their real files: a profile value set through one
 * BaseProfile is read through another, and an exception handled with the local-logging action
 * shows up in the error log.
 */
using System;
using System.IO;
using BRITETO.Printer;
using BRITETO.ProvideBase;
using Xunit;

public class ProvideBaseTests
{
    [Fact]
    public void ProfileValueIsReadBackThroughANewProfileOnTheSameFile()
    {
        // A fresh GUID each run keeps a value left by an earlier run from passing the test.
        string value = Guid.NewGuid().ToString();
        new BaseProfile().SetValue("Tests", "Probe", value);
        Assert.Equal(value, new BaseProfile().GetValue("Tests", "Probe"));
    }

    [Fact]
    public void ExceptionWithLoggingActionLandsInTheErrorLog()
    {
        string message = "probe " + Guid.NewGuid();
        CurrentError.ExceptionHandler.ProcessException(this, new ExceptionData(new Exception(), message, ExceptionAction.LogLocal));
        Assert.Contains(message, File.ReadAllText(BaseLogger.CombineLogFileFullName("", "Error", "log", true, 0)));
    }
}
