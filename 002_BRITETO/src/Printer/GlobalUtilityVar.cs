/*
 * Holds the printer tool's process-wide settings as static fields and fills them at startup.
 * Program_Main records the command-line switches. DoCreate derives the executable's folder, name
 * and path separator, runs CheckRunMode and then builds GSystemConfigPath. Debug mode turns on
 * only when a marker file exists on drive C: and the user confirms a prompt. GIsDebug then gates
 * the log folder, the daily log file, the debug log writer and the test input boxes, and a named
 * mutex serializes writes to the log.
 */
using BRITETO.ProvideBase;
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.Printer {
    public class GlobalUtilityVar {

        //base
        //base
        public static string GBasePath = "";
        public static string GExeFileNameWithoutExt = "";
        public static string GDirectorySeparator = "";
        //base
        //base
        //run
        //run
        public static bool GIsDebug = false;
        public static bool GIsDebug_01 = false;
        public static string GDbgUUID = "20191114_115201";
        public static string GDbgPath1 = "";
        public static string GBaseDbgPath = "";
        public static bool GIsDbgInArgs = false;
        //run
        //run
        //run
        //run
        public static bool GSwitchDealer = false;
        public static bool GSwitchTechnical = false;
        public static bool GSwitchCustomerServicePeople = false;
        public static bool GSwitchProgrammer = false;
        public static bool GSwitchSoftTestEngineer = false;
        //run
        //run
        public static void DoCreate() {
            string tmpf1 = "";
            int tmpf2 = 0;
            char tmpf3 = Path.DirectorySeparatorChar;
            tmpf1 = Application.ExecutablePath;
            // tmpf2 is one past the last backslash, so an executable at C:\App\Pos.exe gives
            // GBasePath C:\App\ with its trailing separator. With no backslash, LastIndexOf
            // returns -1, tmpf2 is 0 and GBasePath is empty.
            tmpf2 = tmpf1.LastIndexOf( "\\" ) + 1;
            GBasePath = tmpf1.Substring( 0, tmpf2 );
            GExeFileNameWithoutExt = Path.GetFileNameWithoutExtension( Application.ExecutablePath );
            GDirectorySeparator = tmpf3.ToString();
            // Runs after GDirectorySeparator is set, because CheckRunMode uses it to build the
            // debug paths it logs to.
            CheckRunMode();
            // Relies on GBasePath ending in a separator, so the result is like
            // "C:\App\Briteto\SystemConfig\".
            GSystemConfigPath = GBasePath + "Briteto" + GDirectorySeparator + "SystemConfig" + GDirectorySeparator;
        }
        public static void DoDestory() {
        }
        /// <summary>
        /// Each argument is compared for exact, case-sensitive equality, so switches can only turn
        /// flags on. Repeated or unrecognised arguments change nothing, and an empty array leaves
        /// every flag as it was.
        /// </summary>
        public static void Program_Main( string[] args ) {
            int tmpfi = 0;
            for ( tmpfi = 0; tmpfi <= args.Length - 1; tmpfi++ ) {
                if ( args[tmpfi] == "-pos2019pos2019pos2019" ) {
                    GIsDbgInArgs = true;
                }
                if ( args[tmpfi] == "-SwitchDealer" ) {
                    GSwitchDealer = true;
                }
                if ( args[tmpfi] == "-SwitchTechnical" ) {
                    GSwitchTechnical = true;
                }
                if ( args[tmpfi] == "-SwitchCustomerServicePeople" ) {
                    GSwitchCustomerServicePeople = true;
                }
                if ( args[tmpfi] == "-SwitchProgrammer" ) {
                    GSwitchProgrammer = true;
                }
                if ( args[tmpfi] == "-SwitchSoftTestEngineer" ) {
                    GSwitchSoftTestEngineer = true;
                }
            }
        }
        /// <summary>
        /// Outside debug mode returns an empty string. Otherwise it returns GBaseDbgPath plus Log
        /// and DebugLog folders, ending in a separator, and creates that folder if it is missing,
        /// so callers can open a file there directly.
        /// </summary>
        public static string GetLogPath() {
            string tmpfResStr;
            if ( GlobalUtilityVar.GIsDebug == false ) {
                return "";
            }
            tmpfResStr = "";

            tmpfResStr = GBaseDbgPath + "Log" + GDirectorySeparator + "DebugLog" + GDirectorySeparator;
            if ( System.IO.Directory.Exists( tmpfResStr ) == false ) {
                System.IO.Directory.CreateDirectory( tmpfResStr );
            }
            return tmpfResStr;
        }
        /// <summary>
        /// Appends the current date as yyyyMMdd to the file name, so each calendar day gets its own
        /// log file in the GetLogPath folder.
        /// </summary>
        public static string GetLogFile() {
            string tmpfResStr;
            if ( GlobalUtilityVar.GIsDebug == false ) {
                return "";
            }
            tmpfResStr = "";

            if ( GIsDebug ) {
                tmpfResStr = GetLogPath() + "logfile" + System.DateTime.Now.ToString( "yyyyMMdd" ) + ".log";
            }

            return tmpfResStr;
        }
        /// <summary>
        /// Common prefix of the marker-file paths tested by the three IsDbgF1OfReal checks; each
        /// one appends its own file name.
        /// </summary>
        public static string GetDbgF1OfReal_Pre1() {
            return "C:\\xx20190807083000\\dfile20190807083000-";
        }
        /// <summary>
        /// Only the file's existence decides the result; its contents are never read.
        /// </summary>
        public static bool IsDbgF1OfReal_GetSwitchOfAll_IsY() {
            bool tmpfResBool;
            tmpfResBool = false;

            if ( System.IO.File.Exists( GetDbgF1OfReal_Pre1() + "Real_GetSwitchOfAll.txt" ) == true ) {
                tmpfResBool = true;
            }

            return tmpfResBool;
        }
        public static bool IsDbgF1OfReal_SetSwitchOfAll_IsY() {
            bool tmpfResBool;
            tmpfResBool = false;

            if ( System.IO.File.Exists( GetDbgF1OfReal_Pre1() + "Real_SetSwitchOfAll.txt" ) == true ) {
                tmpfResBool = true;
            }

            return tmpfResBool;
        }
        public static bool IsDbgF1OfRealIsY() {
            bool tmpfResBool;
            tmpfResBool = false;

            if ( System.IO.File.Exists( GetDbgF1OfReal_Pre1() + "Real.txt" ) == true ) {
                tmpfResBool = true;
            }
            return tmpfResBool;
        }
        public static string IsDbgF1OfRealIsY_LangStr() {
            return "(TEST_DBGF1OFREALISY)";
        }
        /// <summary>
        /// This marker file is the one that unlocks the debug prompt in CheckRunMode.
        /// </summary>
        public static bool IsDbgF1IsY() {
            bool tmpfResBool;
            tmpfResBool = false;

            if ( System.IO.File.Exists( "C:\\xx20190807083000\\dfile20190807083000.txt" ) == true ) {
                tmpfResBool = true;
            }

            return tmpfResBool;
        }
        public static void CheckRunMode() {
            // The && short-circuits, so the GlobalCmnVar.ShowDefQry prompt appears only when the
            // marker file exists. Declining leaves GIsDebug false and every debug path empty.
            if ( IsDbgF1IsY() == true &&
                GlobalCmnVar.ShowDefQry( "Enter DMODE?" ) == true ) {

                GIsDebug = true;
                GIsDebug_01 = true;
                GDbgPath1 = "C:" + GDirectorySeparator + "xx20190807083000" + GDirectorySeparator;
                // Ends in a separator so that GetLogPath can append folder names directly.
                GBaseDbgPath = GDbgPath1 + "Base_Pos_" + GDbgUUID + GDirectorySeparator;


                // GIsDebug is already true at this point, which WriteALineToLogFile and GetLogFile
                // need in order to do anything. The two calls write a blank line and then a start
                // marker with a timestamp.
                WriteALineToLogFile( "" );
                WriteALineToLogFile( GetLangDStr( "(RUNTIME)(" + "运行时间" + ")(Pos):" + System.DateTime.Now.ToString( "yyyy-MM-dd HH:mm:ss.fff" ) ) );

                PortSettingsPosIs = true;
            }


        }
        private static string MutexNameA = "Mutex20190830124501";
        /// <summary>
        /// Created without initial ownership. Because it is named, every process that opens the
        /// same name shares it, so writers in several running instances append their lines one at a
        /// time.
        /// </summary>
        private static Mutex MutexA = new Mutex( false, MutexNameA );
        /// <summary>
        /// Does nothing outside debug mode. Otherwise it prefixes the line with a millisecond
        /// timestamp and, while holding the mutex, opens the day's log in Append mode, which
        /// creates the file if needed. It then writes the line.
        /// </summary>
        public static void WriteALineToLogFile( string strALine ) {
            string tmpf_logfilename = "";
            System.IO.FileStream tmpf_fileStream = null;
            System.IO.StreamWriter tmpf_streamWriter = null;

            if ( GlobalUtilityVar.GIsDebug == false ) {
                return;
            }

            tmpf_logfilename = GetLogFile();

            strALine = System.DateTime.Now.ToString( "yyyy-MM-dd HH:mm:ss.fff" ) + ":" + strALine;
            try {
                MutexA.WaitOne();
                tmpf_fileStream = new System.IO.FileStream( tmpf_logfilename, FileMode.Append, FileAccess.Write );
                tmpf_streamWriter = new System.IO.StreamWriter( tmpf_fileStream );
                tmpf_streamWriter.WriteLine( strALine );
            }
            finally {
                // The writer is closed before its stream so that its buffered text reaches the
                // file first. The mutex is released only after both are closed.
                if ( tmpf_streamWriter != null ) {
                    tmpf_streamWriter.Close();
                    tmpf_streamWriter.Dispose();
                }
                if ( tmpf_fileStream != null ) {
                    tmpf_fileStream.Close();
                    tmpf_fileStream.Dispose();
                }

                MutexA.ReleaseMutex();
            }


        }
        private static string filePath = "D:\\Log.txt";
        /// <summary>
        /// Writes to a fixed file on drive D: whether or not debug mode is on. It creates the file
        /// if it is missing, appends one timestamped line in Encoding.Default, and discards any
        /// exception, so a missing drive or a locked file produces no error.
        /// </summary>
        public static void WiriteLog( string log ) {
            try {
                if ( !System.IO.File.Exists( filePath ) ) {
                    System.IO.FileStream fs = System.IO.File.Create( filePath );
                    fs.Close();
                }
                if ( System.IO.File.Exists( filePath ) ) {
                    System.IO.StreamWriter sw = new System.IO.StreamWriter( filePath, true, System.Text.Encoding.Default );
                    sw.WriteLine( System.DateTime.Now.ToString( "yyyy-MM-dd HH:mm:ss.fff" ) + "：" + log );
                    sw.Close();
                }
            }
            catch ( Exception ) {
            }
        }
        public static void TempLog( string tmpf_Log ) {
        }

        //MyInputBox
        //MyInputBox
        public static int MyInputBox_XPos = -1;
        public static int MyInputBox_YPos = -1;
        /// <summary>
        /// Outside debug mode returns an empty string without showing anything. In debug mode it
        /// shows the Visual Basic InputBox, which returns an empty string when cancelled. An XPos
        /// or YPos of -1 matches InputBox's own default placement.
        /// </summary>
        public static string Test_MyInputBox( string Prompt, string Title = "", string DefaultResponse = "", int XPos = -1, int YPos = -1 ) {
            if (GIsDebug == false) {
                return "";
            }
            return Microsoft.VisualBasic.Interaction.InputBox( Prompt, Title, DefaultResponse, XPos, YPos );
        }
        public static int Test_MyInputBox_GetTypeAsInt( string Prompt, string Title = "", string DefaultResponse = "" ) {
            string tmpf_res1 = "";
            int tmpf_res1Int = 0;

            tmpf_res1 = Test_MyInputBox( Prompt, Title, DefaultResponse );
            // Text that int.TryParse rejects, such as abc or a cancelled box, gives 0. A typed 0
            // therefore can't be told apart from a failure; "12" gives 12.
            tmpf_res1Int = ((int.TryParse(tmpf_res1, out tmpf_res1Int)) ? tmpf_res1Int : 0);

            return tmpf_res1Int;
        }
        //MyInputBox
        //MyInputBox
        //Lang
        //Lang
        public static string GetLangDStr( string tmpf_LangNo ) {
            return tmpf_LangNo ;
        }
        //Lang
        //Lang
        //global test
        //global test
        public static bool PortSettingsPosIs = true;
        public static bool G_Cmds_AppIsReady = false;
        public static string G_OcBasePath = "";
        public static string G_OcBaseUserDefined01Path = "";
        /// <summary>
        /// Stays empty until DoCreate has run.
        /// </summary>
        public static string GSystemConfigPath = "";
        public static string GDbgModelName = "PM281-K";
        public static string GDbgFTN_01 = ",PM281-K,";
        //global test
        //global test
        public static void GDbgReadme() {
        }
        public static void GDbgTest() {
            if (GIsDebug == false) {
                return;
            }
        }
    } // GlobalUtilityVar
}
