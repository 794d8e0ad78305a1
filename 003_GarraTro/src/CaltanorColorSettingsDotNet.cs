namespace GarraTro
{
    public class CaltanorColorSettingsDotNet
    {
        // Initializes a new instance of the <see cref="CaltanorColorSettingsDotNet"/> class.
        public CaltanorColorSettingsDotNet()
        {
            // Every colour starts as black: three floats in red, green, blue order. Each colour
            // has its own array, so changing one leaves the others untouched.
            this.HlCol = new float[3] { 0.0F, 0.0F, 0.0F };
            this.TmpCol = new float[3] { 0.0F, 0.0F, 0.0F };
            this.BgCol = new float[3] { 0.0F, 0.0F, 0.0F };
            this.BlinkCol = new float[3] { 0.0F, 0.0F, 0.0F };
            this.EdgeCol = new float[3] { 0.0F, 0.0F, 0.0F };
        }
        /// <summary>
        /// RGB color for entities behind siluette (highlight color) 
        /// </summary>
        public float[] HlCol;
        /// <summary>
        /// RGB color for entities selected and provided for subsequent action (temporary color) 
        /// </summary>
        public float[] TmpCol;
        /// <summary>
        /// background color for recoloring entities of scene (too similar to entityrecolor) 
        /// </summary>
        public float[] BgCol;
        /// <summary>
        /// RGB color for blinking entities
        /// </summary>
        public float[] BlinkCol;
        /// <summary>
        /// RGB color for edges
        /// </summary>
        public float[] EdgeCol;
    }
}
