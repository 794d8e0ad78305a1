/*
 * Holds float glyph measurements: a black-box width and height, a glyph origin point and cell
 * advances along X and Y, plus a small point class that holds the origin. The six-argument
 * constructor wraps the two origin floats in a new point object. The parameterless constructor
 * sets every field to zero.
 */
namespace GarraTro
{
    public class CaltanorPointFloatDotNet
    {
        public CaltanorPointFloatDotNet(float x, float y)
        {
            this.X = x;
            this.Y = y;
        }
        public float X;
        public float Y;
    }

    public class CaltanorGlyphMetricsFloatDotNet
    {
        public CaltanorGlyphMetricsFloatDotNet(
            float gmfBlackBoxX, float gmfBlackBoxY,
            float gmfptGlyphOriginX, float gmfptGlyphOriginY,
            float gmfCellIncX, float gmfCellIncY)
        {
            this.GmfBlackBoxX = gmfBlackBoxX;
            this.GmfBlackBoxY = gmfBlackBoxY;
            this.GmfptGlyphOrigin = new CaltanorPointFloatDotNet(gmfptGlyphOriginX, gmfptGlyphOriginY);
            this.GmfCellIncX = gmfCellIncX;
            this.GmfCellIncY = gmfCellIncY;
        }

        /// <summary>
        /// Creates a fresh zero origin point for each instance instead of leaving the field null.
        /// </summary>
        public CaltanorGlyphMetricsFloatDotNet()
        {
            this.GmfBlackBoxX = 0;
            this.GmfBlackBoxY = 0;
            this.GmfptGlyphOrigin = new CaltanorPointFloatDotNet(0, 0);
            this.GmfCellIncX = 0;
            this.GmfCellIncY = 0;
        }

        public float GmfBlackBoxX;
        public float GmfBlackBoxY;
        public CaltanorPointFloatDotNet GmfptGlyphOrigin;
        public float GmfCellIncX;
        public float GmfCellIncY;
    }
}
