/*
 * Returns a new two-element array of zeros for any image; the image argument is never read.
 */
namespace MireLin
{
    public class GetLengthWidth
    {
        public float[] GetLenWidth(System.Drawing.Image image)
        {
            return new float[]
            {
                0f,
                0f
            };
        }
    }
}
