namespace GarraTro
{
    /// <summary>
    /// Reference type with public fields, so assignment shares one point.
    /// </summary>
    public class CaltanorPointFloatDotNet
    {
        public float X;
        public float Y;

        public CaltanorPointFloatDotNet(float x, float y)
        {
            X = x;
            Y = y;
        }
    }
}
