using System.Drawing;

namespace ZenriVik
{
	/// <summary>
	/// The 32x32 images of the generated UDO and shader libraries. The art is missing: each is a
	/// blank placeholder.
	/// </summary>
	internal class Icons
	{
		private static Bitmap Blank() { return new Bitmap(32, 32); }

		internal static Bitmap UDO_Folder_32 { get { return Blank(); } }
		internal static Bitmap EffectsShader_32 { get { return Blank(); } }
		internal static Bitmap IllustrationShader_32 { get { return Blank(); } }
		internal static Bitmap MetalShader_32 { get { return Blank(); } }
		internal static Bitmap StoneShader_32 { get { return Blank(); } }
		internal static Bitmap SurfaceStructureShader_32 { get { return Blank(); } }
		internal static Bitmap TissueShader_32 { get { return Blank(); } }
		internal static Bitmap WoodShader_32 { get { return Blank(); } }
		internal static Bitmap MaterialsShader_32 { get { return Blank(); } }
		internal static Bitmap NoShader_32 { get { return Blank(); } }
	}
}
