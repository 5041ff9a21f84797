namespace Nonlocalizable
{
    /// <summary>
    /// The player editor's strings that are not translated: date formats and their culture, the
    /// main form's name, the separator of the Rest/Stamina box, the caps written back into a box,
    /// and the resource names of its messages.
    /// </summary>
    public static class Strings
    {
        // The date boxes are printed with this format (LocalizedForm.cs:296), so they parse back.
        public const string MatchDateFormat = "dd/MM/yyyy";
        // The loader prints and parses the same dates under this culture (MainForm.Load.cs:22).
        public const string DateTemplateCultureInfo = "en-GB";
        // The loader round-trips a game date through this format (MainForm.Load.cs:687-690).
        public const string GameDateFormat = "dd/MM/yyyy";
        public static readonly string TodaysDate = Constants.CurrentDate;
        public static readonly string MainFormName = StringResolver.DecodeString(-2052435146);
        // The save splits the box on '/' (LocalizedForm.Designer.cs:54).
        public const string symbol3 = "/";
        // Each cap is the limit its Leave check compares with (LocalizedForm.Designer.cs:507-579).
        public const string AgeEvoMax = "10000";
        public const string AORmax = "200";
        public const string CAmax = "20";
        public const string attrmax = "255";
        public const string valueswagemax = "300000";
        public const string ValueandWageCapString = "31000000";
        // Each message resource goes by its own name; the texts themselves are not shipped.
        public const string LoadExceptionLoanAssigned = "LoadExceptionLoanAssigned";
        public const string LoadExceptionLoanAssigned2 = "";
        public const string LoadExceptionLoanRemoved = "LoadExceptionLoanRemoved";
        public const string LoadExceptionNoLoanSpots = "LoadExceptionNoLoanSpots";
        public const string LoadExceptionNoLoanSpots2 = "LoadExceptionNoLoanSpots2";
        public const string LoadExceptionNotice = "LoadExceptionNotice";
        public const string LoadExceptionWarning = "LoadExceptionWarning";
        public const string PlayerFormNoCurrentClub = "PlayerFormNoCurrentClub";
        public const string PlayerFormNotice = "PlayerFormNotice";
        public const string PlayerFormHolidayCheck = "PlayerFormHolidayCheck";
        public const string PlayerFormFPFCheck = "PlayerFormFPFCheck";
    }
}
