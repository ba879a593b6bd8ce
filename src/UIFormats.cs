/*
 * Shared format strings for kilometrage numbers and About-box dates.
 */
namespace MeasConverterGui
{
    public static class UIFormats
    {
        public const string KilometrageFormat = "#0.00000";
        public const string AboutDateFormat = "dd. MM. yyyy";

    }
}
