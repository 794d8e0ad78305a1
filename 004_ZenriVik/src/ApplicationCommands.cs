/*
 * Holds one shared Elegant.Ui Command object per application action, each built from a string that
 * repeats its field name, for the rest of the program to read through these static fields.
 */
namespace ZenriVik
{
    using Elegant.Ui;

    /// <summary>
    /// Only static fields are declared, so the class is used through its type name. Its field
    /// initializers run once, in the order written, before the first field is read.
    /// </summary>
    public class ApplicationCommands
    {
        /// <summary>
        /// Each string passed to the constructor equals the field's own name, which keeps the
        /// identifier in code and the command's string in step. A new command keeps this pattern
        /// with a field and a matching string.
        /// </summary>
        public static Command CMD_ACTIVATE_TOP = new Command("CMD_ACTIVATE_TOP");
        public static Command CMD_ANIMATE = new Command("CMD_ANIMATE");
        public static Command CMD_BASEVIEW = new Command("CMD_BASEVIEW");
        public static Command CMD_CHVIEW = new Command("CMD_CHVIEW");
        public static Command CMD_DISPLAY_ATTRIBUTES = new Command("CMD_DISPLAY_ATTRIBUTES");
        public static Command CMD_DYNPOS_ON = new Command("CMD_DYNPOS_ON");
        public static Command CMD_EVAL = new Command("CMD_EVAL");
        public static Command CMD_EVALDISPL = new Command("CMD_EVALDISPL");
        public static Command CMD_EXPORT = new Command("CMD_EXPORT");
        public static Command CMD_FILTER = new Command("CMD_FILTER");
        public static Command CMD_HALFSIZE = new Command("CMD_HALFSIZE");
        public static Command CMD_MEASURE_DISTANCE = new Command("CMD_MEASURE_DISTANCE");
        public static Command CMD_MVCLIPPLANE = new Command("CMD_MVCLIPPLANE");
        public static Command CMD_NEW = new Command("CMD_NEW");
        public static Command CMD_OPEN = new Command("CMD_OPEN");
        public static Command CMD_OPENINACTIVE = new Command("CMD_OPENINACTIVE");
        public static Command CMD_PAN = new Command("CMD_PAN");
        public static Command CMD_PRINT = new Command("CMD_PRINT");
        public static Command CMD_PRINT_3D = new Command("CMD_PRINT_3D");
        public static Command CMD_PROPERTIES = new Command("CMD_PROPERTIES");
        public static Command CMD_REDRAW = new Command("CMD_REDRAW");
        public static Command CMD_ROTATEX = new Command("CMD_ROTATEX");
        public static Command CMD_ROTATEXY = new Command("CMD_ROTATEXY");
        public static Command CMD_ROTATEY = new Command("CMD_ROTATEY");
        public static Command CMD_ROTATEZ = new Command("CMD_ROTATEZ");
        public static Command CMD_SAVE = new Command("CMD_SAVE");
        public static Command CMD_TOGGLEPERSPECTIVE = new Command("CMD_TOGGLEPERSPECTIVE");
        public static Command CMD_UNDO = new Command("CMD_UNDO");
        public static Command CMD_VIEWSHOW = new Command("CMD_VIEWSHOW");
        public static Command CMD_ZOOMALL = new Command("CMD_ZOOMALL");
        public static Command CMD_ZOOMPLUS = new Command("CMD_ZOOMPLUS");
        public static Command CMD_ZOOMRECT = new Command("CMD_ZOOMRECT");
        /// <summary>
        /// SEPARATOR is created like the other fields, as a Command whose string matches its field
        /// name, not as a different type.
        /// </summary>
        public static Command SEPARATOR = new Command("SEPARATOR");
    }
}
