/*
 * Holds app-wide constants and shared state in static classes: brand and file names, scene names,
 * user-facing error and message text, key strings, the prefs pass and salt, and runtime
 * selections. Scene scripts read these values instead of literals; the start and terms pages pass
 * scene names from here to SceneManager.LoadScene. SceneNameByGameTypeID turns a numeric game type
 * into one of the game scene names. The settable properties, such as the brand fields, the version
 * values, SelectedGameType and Retailer_Data, are process-wide: a write in one scene is seen by
 * every later scene until the app restarts and the initializers run again.
 */
using System;
using System.Collections.Generic;
using Assets.scripts.Utility;
using Models.RetailerLogin_Response;
using UnityEngine;

namespace Static
{
    /// <summary>
    /// Brand and file names with public setters, so any script can replace the defaults shown here
    /// for the rest of the run.
    /// </summary>
    public static class Static_BrandVariable
    {
        public static string BrandName { get; set; } = "Sample Play Hub";
        public static string ApkName { get; set; } = "sampleplayhub.apk";
        public static string InstallerName { get; set; } = "sampleplayhub.msi";
        public static string UpdaterName { get; set; } = "updater.exe";
        public static string PrintLogoLocation { get; set; } = "";
        
    }
    /// <summary>
    /// Mostly get-only auto-properties that are set once by their initializers; only
    /// AppVersionIDServer, AppVersionID and AppVersionForceRequired have setters.
    /// </summary>
    public static class Static_FixedVariable
    {
        /// <summary>
        /// Has no initializer, so it reads 0 until some code assigns it.
        /// </summary>
        public static int AppVersionIDServer { get; set; }
        /// <summary>
        /// Maps a game type ID straight to a scene-name property. For example, 13 returns
        /// SceneName_GM_52, which is "sceneGameCard52", and 29 returns SceneName_GM_Rashi. The IDs
        /// are not contiguous: 1–15, 18, 19 and 26–32 are mapped, and every other value falls to
        /// the default branch.
        /// </summary>
        public static string SceneNameByGameTypeID(int GameTypeID)
        {
            switch (GameTypeID)
            {
                case 1:
                    {
                        return Static_FixedVariable.SceneName_GM_9;
                    }
                case 2:
                    {
                        return Static_FixedVariable.SceneName_GM_DC;
                    }
                case 3:
                    {
                        return Static_FixedVariable.SceneName_GM_TCA;
                    }
                case 4:
                    {
                        return Static_FixedVariable.SceneName_GM_AR;
                    }
                case 5:
                    {
                        return Static_FixedVariable.SceneName_GM_ER;
                    }
                case 6:
                    {
                        return Static_FixedVariable.SceneName_GM_MR;
                    }
                case 7:
                    {
                        return Static_FixedVariable.SceneName_GM_12;
                    }
                case 8:
                    {
                        return Static_FixedVariable.SceneName_GM_16;
                    }
                case 9:
                    {
                        return Static_FixedVariable.SceneName_GM_24;
                    }
                case 10:
                    {
                        return Static_FixedVariable.SceneName_GM_12Twist;
                    }
                case 11:
                    {
                        return Static_FixedVariable.SceneName_GM_DCT;
                    }
                case 12:
                    {
                        return Static_FixedVariable.SceneName_GM_TCT;
                    }
                case 13:
                    {
                        return Static_FixedVariable.SceneName_GM_52;
                    }
                case 14:
                    {
                        return Static_FixedVariable.SceneName_GM_16T;
                    }
                case 15:
                    {
                        return Static_FixedVariable.SceneName_GM_9T;
                    }
                // Case labels in a C# switch may appear in any order, so 26 and 27 listed before
                // 18 and 19 changes nothing; each label is matched exactly.
                case 26:
                    {
                        return Static_FixedVariable.SceneName_GM_LC10;
                    }
                case 27:
                    {
                        return Static_FixedVariable.SceneName_GM_LC12;
                    }
                case 18:
                    {
                        return Static_FixedVariable.SceneName_GM_LCHR;
                    }
                case 19:
                    {
                        return Static_FixedVariable.SceneName_GM_120;
                    }
                case 28:
                    {
                        return Static_FixedVariable.SceneName_GM_LCAB;
                    }
                case 29:
                    {
                        return Static_FixedVariable.SceneName_GM_Rashi;
                    }
                case 30:
                    {
                        return Static_FixedVariable.SceneName_CA;
                    }
                case 31:
                    {
                        return Static_FixedVariable.SceneName_GM_20;
                    }
                case 32:
                    {
                        return Static_FixedVariable.SceneName_GM_LCCard;
                    }
                // Unmapped IDs such as 0, 16, 17, 20–25, negatives or anything above 32 return an
                // empty string instead of throwing, so a caller has to check the result before
                // using it as a scene name.
                default:
                    {
                        return "";
                    }
            }
        }
        /// <summary>
        /// Local version number, defaulting to 9 but settable at runtime.
        /// </summary>
        public static int AppVersionID { get; set; } = 9;
        public static bool AppVersionForceRequired { get; set; } = false;
        #region SceneName
        /// <summary>
        /// Each value must match a scene name in the build settings, or SceneManager.LoadScene
        /// cannot find the scene.
        /// </summary>
        public static string SceneName_Home { get; } = "sceneStartPage";
        public static string SceneName_Login { get; } = "sceneLogin";
        public static string SceneName_GM_9 { get; } = "sceneGameNumb9";
        public static string SceneName_GM_12 { get; } = "sceneGameCard12";
        public static string SceneName_GM_16 { get; } = "sceneGameCard16";
        public static string SceneName_GM_52 { get; } = "sceneGameCard52";
        public static string SceneName_GM_DC { get; } = "sceneGameDC";
        public static string SceneTerms_Condition { get; } = "sceneTermsConditions";
        public static string SceneName_GameSelection { get; } = "sceneGameSelectionnew";
        public static string SceneName_GM_9T { get; } = "sceneGameNumb9Twist";
        public static string SceneName_GM_TCA { get; } = "sceneGameNumbTC";
        /// <summary>
        /// Holds the same string as SceneName_GM_TCT below; the switch above uses SceneName_GM_TCT
        /// for ID 12, so both names reach the same scene.
        /// </summary>
        public static string SceneName_GM_TCTwist { get; } = "sceneGameNumbTCTwist";
        public static string SceneName_GM_16T { get; } = "sceneGameCard16T";
        public static string SceneName_GM_12Twist { get; } = "sceneGameCard12Twist";
        public static string SceneName_GM_24 { get; } = "sceneGameCard24";
        public static string SceneName_GM_20 { get; } = "sceneGameCard20";
        public static string SceneName_CA { get; } = "sceneGameCA";
        public static string SceneName_GM_DCT { get; } = "sceneGameDCTwist";
        public static string SceneName_GM_TCT { get; } = "sceneGameNumbTCTwist";
        public static string SceneName_GM_AR { get; } = "sceneGameRltAR";
        public static string SceneName_GM_ER { get; } = "sceneGameRltER";
        public static string SceneName_GM_MR { get; } = "sceneGameRltMR";
        public static string SceneName_GM_120 { get; } = "sceneGameCard120";
        public static string SceneName_GM_LC10 { get; } = "sceneGameLC10";
        public static string SceneName_GM_LC12 { get; } = "sceneGameDhasKaDham";
        public static string SceneName_GM_LCHR { get; } = "sceneGameHorseRace";
        public static string SceneName_GM_LCCard { get; } = "sceneGameLCard";
        public static string SceneName_GM_LCAB { get; } = "sceneGameAndarBahar";
        public static string SceneName_GM_Rashi { get; } = "sceneGameRashi";
        public static string SceneName_ErrorDialog { get; } = "sceneErrorDialog";
        public static string SceneName_TicketDetails { get; } = "sceneTicketDetailsNew";
        public static string SceneName_Settings { get; } = "sceneSettings";
        public static string SceneName_LogReport { get; } = "sceneLogData";
        public static string SceneName_Updater { get; } = "sceneUpdater";
        public static string SceneName_ChangePassword { get; } = "scenePassword";
        public static string SceneName_Message { get; } = "sceneMessage";
        public static string SceneName_MigrationWindow { get; } = "SceneMigrationWindow";
        #endregion
        #region Error_Code
        /// <summary>
        /// Despite the Error_Code prefix, each value here is a display sentence, not a numeric
        /// code.
        /// </summary>
        public static string Error_Code_NetworkIssue { get; } = "Network problem.";
        public static string Error_Code_LoginProblem { get; } = "Login error.";
        public static string Error_Code_InvalidCredential { get; } = "Invalid username.";
        public static string Error_Code_ServerDisconnected { get; } = "Network error.";
        public static string Error_Code_ServerError { get; } = "Server not responding.";
        public static string Error_Code_UnableToGetDrawDetails { get; } = "Error in fetching draw.";
        public static string Error_Code_InternalSystemError { get; } = "Internal error.";
        public static string Error_Code_System_Bug { get; } = "Unknown error. contact administrator.";
        public static string Error_Code_RequiredInput { get; } = "Invalid input";
        public static string Error_Code_UpdaterMissing { get; } = "Update pending.";
        #endregion
        #region Messages
        public static string Message_NewVersion { get; } = "New update available.";
        public static string Message_BetTimeOver { get; } = "Time over. Wait for next draw.";
        /// <summary>
        /// Ends with "ID:" and no trailing space, so any text joined directly after it sits right
        /// against the colon.
        /// </summary>
        public static string Message_TicketPostSucceded { get; } = "BET ACCEPTED ID:";
        public static string Message_TicketPostError { get; } = "Network failure error.";
        public static string Message_PlaceYourBetPlz { get; } = "Place your chips";
        public static string Message_NoMoreBet { get; } = "No More Play";
        public static string Message_LastChance { get; } = "LAST CHANCE";
        public static string Message_BoardCleared { get; } = "Board cleared.";
        public static string Message_BoardMultiplied { get; } = "Item multiplied.";
        public static string Message_BoardRepeated { get; } = "Item Repeated.";
        public static string Message_PleaseWait { get; } = "Please wait...";
        public static string Message_Saved { get; } = "Saved.";
        public static string Message_LimitExceeded { get; } = "NOT ENOUGH POINTS AND TOP UP YOUR ACCOUNT";
        public static string Message_LimitExceededPopup { get; } = "PLEASE TOP UP YOUR ACCOUNT";
        public static string Message_ClaimSuccedded { get; } = "TICKET CLAIM SUCCESSFULL";
        public static string Message_ClaimNotFound { get; } = "INVALID CLAIM";
        public static string Message_TicketClaimError { get; } = "Action not allowed.";
        public static string Message_CancelSuccedded { get; } = "Ticket cancellled.";
        public static string Message_CancelNotAllowed { get; } = "Action not allowed.";
        public static string Message_TicketCancelError { get; } = "Action not allowed";
        public static string Message_TicketDetailsError { get; } = "Ticket list fetching error.";
        public static string Message_TicketDataLoad { get; } = "Ticket list fetching error.";
        public static string Message_PasswordBlank { get; } = "Invalid Password.";
        public static string Message_PasswordNotMatch { get; } = "Invalid Password.";
        public static string Message_PasswordMinRequire { get; } = "Min. 5 character required.";
        public static string Message_UnableToCollectReport { get; } = "Retailer report not found.";
        public static string Message_UpdateToContinue { get; } = " Update required.";
        public static string Message_DownloadCompleted { get; } = "Installing...";
        #endregion
        /// <summary>
        /// Constant key strings; they are get-only, so every reader in a run gets the same key.
        /// </summary>
        public static string Key_UserName { get; } = "UsernameSecured";
        public static string Key_Password { get; } = "PasswordSecured";
        public static string key_PrinterAddress { get; } = "PrinterAddress";
        public static string key_PrinterName { get; } = "PrinterName";
        public static string key_FavList { get; } = "favGameList";
        public static string key_TicketViewPrefab { get; } = "TicketViewPrefab";
        public static string Key_SystemID { get; } = "Key_SystemID";
        public static string key_PrinterMode { get; } = "key_PrinterMode";
        /// <summary>
        /// Message texts placed after the key block; they belong with the Messages region by name
        /// but are ordinary get-only strings like the rest.
        /// </summary>
        public static string Message_PointLogLoad { get; } = "Log data not found.";
        public static string Message_PrinterNotSelected { get; } = "Select printer first.";
        public static string Message_BluetoothNotReady { get; } = "Bluetooth not ready.";
        public static string Message_LimitLow { get; } = "Check minimum bet point.";
        public static string Message_LowBalance { get; } = "Low Limit.";
        public static string Message_InputBarcode { get; } = "Barcode missing.";
        public static string Message_Removed { get; } = "Removed.";
        public static string Message_BetInProgress { get; } = "Previous bet in progress.";
        public static string Message_BalanceUpdated { get; } = "Balance update.";
        public static string Message_SingleItemAllowed { get; } = "Only 1 position allowed.";
        public static string Message_Authentication { get; } = "Contact Back Office."; 
    }
    /// <summary>
    /// Kinds of game by how a result is shown; a run with no game selected shows results as text.
    /// </summary>
    public enum GameType
    {
        /// <summary>
        /// Number is the first member and so has the value 0, which makes it the default for any
        /// unassigned GameType field or property.
        /// </summary>
        Number,
        Card_Joker
    }
    /// <summary>
    /// Result names of the card games; each list is ordered like its sprite arrays.
    /// </summary>
    public static class Static_ResultList
    {
        /// <summary>
        /// Twelve entries in three rows of four, so an index maps by position: index 0 is "JS",
        /// index 5 is "QH" and index 11 is "KC".
        /// </summary>
        public static List<string> ResultList_12 { get; } = new List<string>
        {
            "JS", "JH", "JD", "JC",
            "QS", "QH", "QD", "QC",
            "KS", "KH", "KD", "KC"
        };
    }
    /// <summary>
    /// Pass and salt that open the encrypted prefs storage.
    /// </summary>
    public static class Static_SettingsVariable
    {
        /// <summary>
        /// Passed together with the salt below to ZPlayerPrefs.Initialize in startpageScript.Start,
        /// so both take effect before any script on the start page reads stored prefs through
        /// ZPlayerPrefs.
        /// </summary>
        public static string ZPlayerPrefabPass { get; } = "RetailerPrefsPass";
        public static string ZPlayerPrefabSalt { get; } = "RetailerPrefsSalt";
    }
    /// <summary>
    /// Values set while the app runs: the selected game and the logged-in retailer.
    /// </summary>
    public static class Static_RuntimeVariable
    {
        /// <summary>
        /// Starts as GameType.Number, the enum's zero value, until code assigns a selection.
        /// </summary>
        public static GameType SelectedGameType { get; set; }
        /// <summary>
        /// Empty until login sets it, so a list binds before then.
        /// </summary>
        public static RetailerData Retailer_Data { get; set; } = new RetailerData();
    }
}
