// Strongly typed access to Resources.resx, written by hand in the shape Visual Studio generates.
namespace OlivePress.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("OlivePress.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap Info16x { get { return (Bitmap)ResourceManager.GetObject("Info16x", Culture); } }
        internal static Icon PreviewIcon { get { return (Icon)ResourceManager.GetObject("PreviewIcon", Culture); } }
        internal static string DatabaseFileName { get { return ResourceManager.GetString("DatabaseFileName", Culture); } }
        internal static string DatabaseNotFoundMessage { get { return ResourceManager.GetString("DatabaseNotFoundMessage", Culture); } }
        internal static string DeleteDataConfirmation { get { return ResourceManager.GetString("DeleteDataConfirmation", Culture); } }
        internal static string DeleteNotLastRecordMessage { get { return ResourceManager.GetString("DeleteNotLastRecordMessage", Culture); } }
        internal static string FieldsText { get { return ResourceManager.GetString("FieldsText", Culture); } }
        internal static string GeneralExceptionMessage { get { return ResourceManager.GetString("GeneralExceptionMessage", Culture); } }
        internal static string InvalidOriginPlaceFactorMessage { get { return ResourceManager.GetString("InvalidOriginPlaceFactorMessage", Culture); } }
        internal static string InvalidPrinterError { get { return ResourceManager.GetString("InvalidPrinterError", Culture); } }
        internal static string KilogramsText { get { return ResourceManager.GetString("KilogramsText", Culture); } }
        internal static string NoInstalledPrintersMessage { get { return ResourceManager.GetString("NoInstalledPrintersMessage", Culture); } }
        internal static string OriginPlaceEmptyNameNotAllowedMessage { get { return ResourceManager.GetString("OriginPlaceEmptyNameNotAllowedMessage", Culture); } }
        internal static string PreviewText { get { return ResourceManager.GetString("PreviewText", Culture); } }
        internal static string PrinterNotSetError { get { return ResourceManager.GetString("PrinterNotSetError", Culture); } }
        internal static string CancelRecordConfirmation { get { return ResourceManager.GetString("CancelRecordConfirmation", Culture); } }
        internal static string RecordContactNotSelectedMessage { get { return ResourceManager.GetString("RecordContactNotSelectedMessage", Culture); } }
        internal static string ContactIdentityNumberExistsMessage { get { return ResourceManager.GetString("ContactIdentityNumberExistsMessage", Culture); } }
        internal static string ContactAFMExistsMessage { get { return ResourceManager.GetString("ContactAFMExistsMessage", Culture); } }
        internal static string ExpenseDocumentNoExistsMessage { get { return ResourceManager.GetString("ExpenseDocumentNoExistsMessage", Culture); } }
        internal static string ExpenseInvalidAmountMessage { get { return ResourceManager.GetString("ExpenseInvalidAmountMessage", Culture); } }
    }
}
