namespace GarraTro
{
    /// <summary>
    /// Enumerates the different levels of curvature fine adjust 
    /// for curved caltanorEntities (point arcs circles etc.) 
    /// </summary>
    public enum EnumCaltanorCurvatureFineAdjustDotNet
    {
        /// <summary>
        /// A higher value means finer steps: a full circle takes 18 vectors at Medium and 72 at
        /// Fine.
        /// </summary>
        Crude = 1,      // crude curvature fine-adjust level with faster render performance (170 deg per vector)
        Medium = 2,      // medium curvature fine-adjust level with a good render performance (20 deg per vector)
        Fine = 3       // fine curvature fine-adjust level with a low render performance (5 deg per vector)
    }
}
