namespace lormeza
{
    /// <summary>
    /// The progress bar with its own colour and text that the updater shows (002_UpdateLormeza/src/LabelProgressBar.cs).
    /// </summary>
    public class LabelProgressBar : GalleRex.LabelProgressBar
    {
    }
}
