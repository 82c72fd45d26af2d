/*
 * Font size is a twentieth of the height, so a height of 420 gives 21.
 */
namespace BridgeScoringHelper
{
    public class SizeManager
    {
        public SizeManager(double width, double height)
        {
            FontSize = height / 20;
        }

        public double FontSize { get; }
    }
}
