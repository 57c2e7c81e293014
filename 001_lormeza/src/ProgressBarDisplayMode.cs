/*
 * Declares six enum values, NoText through TextAndCurrProgress, numbered zero to five.
 */
namespace lormeza {
    public enum ProgressBarDisplayMode {
        NoText,
        Percentage,
        CurrProgress,
        CustomText,
        TextAndPercentage,
        TextAndCurrProgress
    }
}
