/*
 * Holds the application's shared static state: display and message strings, flags and option
 * values that other code sets and reads, and helpers that read the executable's configuration
 * file. GetSettingValue first calls encryptConfigSection on "appSettings" so the section is
 * protected on disk. It then calls decryptConfigSection, which unprotects the section in memory
 * and caches its settings in m_keyValueCollection. The value is then looked up from that cache.
 * Every field is static and public or internal, so a change made anywhere in the program is
 * visible everywhere for the rest of the run.
 */
using System;
using System.Configuration;

namespace PDF_Merge
{
    class Common
    {
        /// <summary>
        /// Starts as an empty collection and is replaced by decryptConfigSection with the
        /// appSettings collection of the opened configuration; GetSettingValue reads from it only
        /// when it is not empty.
        /// </summary>
        public static KeyValueConfigurationCollection m_keyValueCollection = new KeyValueConfigurationCollection();

        public static string COMPANY = "PrinoVex";
        public static string ProductName = "PDF Split and Merge";
        public static string INITIAL_ACTION = "PDF Merge";
        public static string APPTITLE = "PDF Split and Merge v5.0";
        public static string AppName = "PrinoVex PDF Split and Merge";
        public static string AboutUS = "PDF Split and Merge";
        public static string APPVERSION = "v5.0.0.0";
        public static string CloseApplication = "Are you sure you want to close the application?";
        public static string Reportclose = "Are you sure you would like to cancel Split and Merge Report.";
        public static string website = "http://www.vendor.example/pdf-split-merge.html";


        /// <summary>
        /// Status texts for a processing result; these three and NotCompleted are plain strings
        /// compared or shown by other code.
        /// </summary>
        public static string Completed = "Completed";
        public static string Inprogress = "InProgress";
        public static string Stopped = "Stopped";
        public static string NotCompleted = "Wrong Password";
        public static string Stop = "Are you sure you want to stop the PDF Split and Merge process.?";
        public static string Merge = "The pdf files have been Merged successfully.";
        public static string split = "The pdf files have been Splited successfully.";
        public static string EmptyFolder = "The current folder does not contain any pdf files";
        /// <summary>
        /// Set to true by the DecryptPassword dialog's Skip button; nothing here resets it, so a
        /// caller must clear it before the next prompt.
        /// </summary>
        public static bool skip = false;
        public static bool stop = false;
        public static bool IsDemo = false;
        public static bool merge = false;
        public static bool IsDublicate = false;
        public static bool IsRemove = false;
        public static bool IsBack = false;
        public static bool IsEmpty = false;
        public static bool StoppedProcess = false;
        public static bool isSplit = true;
        public static bool isMerge = false;

        /// <summary>
        /// Options for merging into an already existing PDF; MergeIntoExistingPath and
        /// ExistingPDFPass stay empty until they are set.
        /// </summary>
        public static bool IsMergeIntoExisting = false;
        public static bool IsSkipAttachment = false;
        public static string MergeIntoExistingPath = string.Empty;
        public static bool IsSplitMergedBySize = false;

        public static bool IsMergePDFByRange = false;
        public static bool IsSplitbyPageNo = false;
        public static bool IsSplitbyPageRange = false;
        public static bool IsSplitbyMultiplePageNo = false;
        public static bool IsSplitbyMultiplePageRange = false;

        /// <summary>
        /// These options are kept as raw strings, all empty until assigned, and sit alongside the
        /// Is... split flags above.
        /// </summary>
        public static string SplitSize = string.Empty;
        public static string SplitByRange = string.Empty;
        public static string ByPageNo = string.Empty;
        public static string ByMultiplePageNo = string.Empty;
        public static string ByMultiplePageRange = string.Empty;
        public static string ByPageRange = string.Empty;
        public static string SplitOPtion = string.Empty;

        public static string ExistingPDFPass = string.Empty;
        public static bool ScanningStop = false;
        public static bool SucessfullyScanned = false;
        internal static bool IsRemovebtnClicked = false;
        internal static bool RemoveAllbtnClicked = false;

        internal static string FileCountInGrid = "";

        /// <summary>
        /// Scraping and grid-header options, all false or empty until assigned.
        /// </summary>
        public static string l_terabyteTempExtractPath = string.Empty;
        public static bool l_patientNameScraping = false;
        public static bool l_patientAccountScraping = false;
        public static bool l_documentTypeScraping = false;
        public static bool l_patientDateOfBirthScraping = false;
        public static bool l_reportDateScraping = false;
        public static string l_scrapingSearchKeywordText = string.Empty;
        public static bool l_templateNameScraping = false;
        public static bool l_updateTerabyte = false;
        public static string l_gridDisplayTerabyteHeader = string.Empty;
        /// <summary>
        /// Starts at zero and is a plain shared counter with no bounds enforced here.
        /// </summary>
        public static int PageCount = 0;
       
        ///<summary>
        /// Encrypt Section of config file
        ///</summary>
        public static bool encryptConfigSection(string p_strSectName)
        {
            // Any exception, including the one thrown when no section has the given name and
            // GetSection returns null, makes the method return false. A section that is already
            // protected is left as it is and still yields true.
            try
            {
                // Open the configuration file and retrieve section.
                Configuration config = ConfigurationManager.OpenExeConfiguration(System.Windows.Forms.Application.ExecutablePath);
                ConfigurationSection section = config.GetSection(p_strSectName);
                // Encrypt the section.
                if (!section.SectionInformation.IsProtected)
                {
                    // Protect the section.
                    section.SectionInformation.ProtectSection(
                        "DataProtectionConfigurationProvider");

                    // Save the current setting.
                    section.SectionInformation.ForceSave = true;
                    // ForceSave together with Full mode makes sure the newly protected section is
                    // actually written back to the executable's config file.
                    config.Save(ConfigurationSaveMode.Full);
                }
                
            }
            catch (Exception)
            {
                return false;
            }
            return true;

        }

        ///<summary>
        /// Decrypt Section of config file
        ///</summary>
        public static bool decryptConfigSection(string p_strSectName)
        {
            // Unprotects only the in-memory Configuration object and never saves it, so the file
            // on disk stays encrypted while the cached values are readable.
            try
            {
                // Open the configuration file and retrieve section.
                Configuration config = ConfigurationManager.OpenExeConfiguration(System.Windows.Forms.Application.ExecutablePath);
                ConfigurationSection section = config.GetSection(p_strSectName);
                // Decrypt the section.
                if (section.SectionInformation.IsProtected)
                    section.SectionInformation.UnprotectSection();
                // Caches the appSettings collection whatever section name was passed in.
                m_keyValueCollection = config.AppSettings.Settings;
                
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }


        ///<summary>
        /// Get Value of Key from config file
        ///</summary>
        public static string GetSettingValue(string keyName)
        {
            // Stays null and is returned when the key is missing, the cache is empty or any step
            // throws.
            string keyValue = null;
            try
            {
                // The order matters: protect the file first, then decrypt in memory and refill
                // m_keyValueCollection before it is read below.
                encryptConfigSection("appSettings");
                decryptConfigSection("appSettings");

                // Open the configuration file and retrieve section.
                Configuration config = ConfigurationManager.OpenExeConfiguration(System.Windows.Forms.Application.ExecutablePath);
                // Open the configuration file and retrieve section.

                ConfigurationSection appSettings = config.GetSection("appSettings");

                // If decryptConfigSection failed, the cache may be empty, and the method then
                // returns null.
                if (m_keyValueCollection.Count != 0)
                {
                    if (appSettings.SectionInformation.IsProtected)
                        appSettings.SectionInformation.UnprotectSection();
                    // A missing key makes the indexer yield null, so reading Value throws. The
                    // empty catch turns that into a null return.
                    keyValue = m_keyValueCollection[keyName].Value;
                }
            }
            catch (Exception)
            { }

            finally
            {
            }
            return keyValue;
        }
    }
}
