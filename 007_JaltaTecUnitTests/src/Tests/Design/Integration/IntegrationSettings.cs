/*
 * Test settings kept as an XML file named IntegrationSettings.xml in the application base
 * directory. GetSettings loads the file once and caches the result in a static instance. If the
 * file does not exist yet, it writes one filled with the field defaults so it can be edited.
 * SaveSettings writes the cached instance back to the same path. Each option is a plain property
 * with a getter and setter so that XmlSerializer can read and write it, and the browser flags are
 * stored as text.
 */
using System;
using System.IO;

using TorveNor;
using System.Xml.Serialization;

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
    /// <summary>
    /// XmlSerializer writes public read-write properties, so every option needs both a getter and a
    /// setter.
    /// </summary>
    [Serializable]
    public class IntegrationSettings
    {
        private const string settingsFileName = "IntegrationSettings.xml";
        private string adServerIP = "10.10.9.81";
        private string adAdminUser = "UTAD\\Administrator";
        private string adAdminPass = "<password>";

        private string mssqlConnectionString = "";
        private string oracleConnectionString = "";
        private string mysqlConnectionString = "";
        /// <summary>
        /// Sybase and Postgre default to null while the others default to an empty string;
        /// String.IsNullOrEmpty in the tests treats both as "not configured".
        /// </summary>
        private string sybaseConnectionString = null;
        private string postgreConnectionString = null;

        private bool runServiceTimeoutTest = false;
        private bool runSeleniumTests = false;
        private string seleniumHubAddress = "http://localhost:4444/wd/hub";
        private string decisionsRemoteReachableUrl = "http://localhost";
        /// <summary>
        /// By default three browser targets are combined into one flag value.
        /// </summary>
        private WebDriverCapabilities capabilities = WebDriverCapabilities.Firefox | WebDriverCapabilities.Chrome | WebDriverCapabilities.InternetExplorer;
        private bool captureScreenshotOnError = false;
        private string errorScreenshotPath;
        private bool doNotCloseBrowserOnTestFailure = false;

        private string agentIdForRunning = "411345ef-b807-11e7-8114-34f64bb288a0";

        /// <summary>
        /// The private constructor means other code gets instances only through GetSettings.
        /// </summary>
        private IntegrationSettings() { }
        
        /// <summary>
        /// Load and save use the same computed path, so a file written on the first run is read
        /// back on later runs.
        /// </summary>
        public static string SettingsFilePath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, settingsFileName);

        public string MsSqlConnectionString
        {
            get { return mssqlConnectionString; }
            set { mssqlConnectionString = value; }
        }

        public string OracleConnectionString
        {
            get { return oracleConnectionString; }
            set { oracleConnectionString = value; }
        }

        public string MySqlConnectionString
        {
            get { return mysqlConnectionString; }
            set { mysqlConnectionString = value; }
        }
        public string SybaseConnectionString
        {
            get { return sybaseConnectionString; }
            set { sybaseConnectionString = value; }
        }

        public string PostgreConnectionString
        {
            get { return postgreConnectionString; }
            set { postgreConnectionString = value; }
        }

        public string ADServerIP
        {
            get { return adServerIP; }
            set { adServerIP = value; }
        }

        public string ADUserName
        {
            get { return adAdminUser; }
            set { adAdminUser = value; }
        }

        public string ADUserPassword
        {
            get { return adAdminPass; }
            set { adAdminPass = value; }
        }


        public bool RunServiceTimeoutTest
        {
            get { return runServiceTimeoutTest; }
            set { runServiceTimeoutTest = value; }
        }

        public bool RunSeleniumTests
        {
            get { return runSeleniumTests; }
            set { runSeleniumTests = value; }
        }

        public string SeleniumHubAddress
        {
            get { return seleniumHubAddress; }
            set { seleniumHubAddress = value; }
        }

        public string DecisionsRemoteReachableUrl
        {
            get { return decisionsRemoteReachableUrl; }
            set { decisionsRemoteReachableUrl = value; }
        }

        /// <summary>
        /// Hidden from XML because the enum value is written as text through DriverCapabilities
        /// instead.
        /// </summary>
        [XmlIgnore]
        public WebDriverCapabilities Capabilities
        {
            get { return capabilities; }
            set { capabilities = value; }
        }

        /// <summary>
        /// The round trip holds because Enum.Parse reads back what ToString writes, whether that is
        /// a list of names or a number. A value that is not a valid name or number makes Parse
        /// throw during deserialization.
        /// </summary>
        [XmlElement("WebDriverCapabilities")]
        public string DriverCapabilities
        {
            get { return capabilities.ToString(); }
            set { capabilities = (WebDriverCapabilities)Enum.Parse(typeof(WebDriverCapabilities), value); }
        }

        public bool CaptureScreenshotOnError
        {
            get { return captureScreenshotOnError; }
            set { captureScreenshotOnError = value; }
        }

        public string ErrorScreenshotPath
        {
            get { return errorScreenshotPath; }
            set { errorScreenshotPath = value; }
        }

        public bool DoNotCloseBrowserOnTestFailure
        {
            get { return doNotCloseBrowserOnTestFailure; }
            set { doNotCloseBrowserOnTestFailure = value; }
        }

        public string AgentIdForInstalledAgentToRun
        {
            get { return agentIdForRunning; }
            set { agentIdForRunning = value; }
        }

        private static IntegrationSettings instance;

        /// <summary>
        /// Returns the cached instance after the first call. XmlSerializer creates the object
        /// through its constructor before applying elements, so settings missing from the file keep
        /// their field defaults. With no file, defaults are written to disk and returned.
        /// </summary>
        public static IntegrationSettings GetSettings()
        {
            if (instance != null)
                return instance;

            XmlSerializer serializer = new XmlSerializer(typeof(IntegrationSettings));
            if (File.Exists(SettingsFilePath))
            {
                Stream fStream = File.OpenRead(SettingsFilePath);
                instance = (IntegrationSettings)serializer.Deserialize(fStream);
                fStream.Close();
                return instance;
            }
            else
            {
                // Creates the base directory when absent, so File.Create below has a folder to
                // write into.
                if (!Directory.Exists(Path.GetDirectoryName(SettingsFilePath)))
                    Directory.CreateDirectory(Path.GetDirectoryName(SettingsFilePath));

                instance = new IntegrationSettings();
                Stream fStream = File.Create(SettingsFilePath);
                serializer.Serialize(fStream, instance);
                fStream.Close();
                return instance;
            }
        }

        /// <summary>
        /// Writes the cached settings back to the file. It does nothing if GetSettings has never
        /// been called, and otherwise replaces the existing file's contents through CreateText.
        /// </summary>
        public static void SaveSettings()
        {
            if (instance == null)
                return;

            XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(IntegrationSettings));
            System.IO.StreamWriter fStream = System.IO.File.CreateText(SettingsFilePath);
            serializer.Serialize(fStream, instance);
            fStream.Close();
        }

    }
}
