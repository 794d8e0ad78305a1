// Stand-in for WW.Cad.Model.Tables and WW.Cad.Model.Objects (outside library WW.Cad): layers, line types,
// text styles, applications, blocks and image definitions.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using WW.Cad.Model.Entities;
using WW.Math;

namespace WW.Cad.Model.Tables
{
    public class DxfLayer
    {
        public string Name;
        public Color Color = Colors.White;
        public bool Enabled = true;
        public short LineWeight = -3;
        public DxfLineType LineType;
        public DxfLayer(string name) { Name = name; }
    }

    /// <summary>Dash lengths: positive dash, negative gap, 0 dot.</summary>
    public class DxfLineType
    {
        public string Name;
        public List<Element> Elements { get; }
        public DxfLineType(string name, params double[] lengths)
        {
            Name = name;
            Elements = lengths.Select(l => new Element { Length = l }).ToList();
        }

        public class Element
        {
            public double Length;
        }
    }

    public class DxfTextStyle
    {
        public string Name;
        internal readonly string FontFilename;
        public bool IsUpsideDown;
        public bool IsBackwards;
        public DxfTextStyle(string name, string fontFilename) { Name = name; FontFilename = fontFilename; }
    }

    public class DxfAppId
    {
        public string Name;
        public DxfAppId(string name) { Name = name; }
    }

    public class DxfBlock
    {
        public string Name;
        public DxfBlockBegin BlockBegin { get; } = new DxfBlockBegin();
        public List<DxfEntity> Entities { get; } = new List<DxfEntity>();
        public DxfBlock(string name) { Name = name; }
    }

    public class DxfBlockBegin
    {
        public EntityColor Color = EntityColor.ByLayer;
    }
}

namespace WW.Cad.Model.Objects
{
    public class DxfImageDef
    {
        Bitmap bitmap;
        public DxfImageDef(DxfModel model) { }
        public string Filename;
        /// <summary>Loaded from Filename on first use.</summary>
        public Bitmap Bitmap => bitmap ?? (bitmap = new Bitmap(Filename));
        public Size2D Size;
        public Size2D DefaultPixelSize;
        public bool ImageIsLoaded;
    }
}
