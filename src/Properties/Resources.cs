// Images of the program. Every entry is the blank placeholder Resources/blank.png: the art is missing.
namespace ZEN_Manager.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Typed access to the images embedded in the assembly; every property looks its image up by
    /// key through one shared ResourceManager on each read, and only the manager itself is kept.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Null until the first read of ResourceManager or of any image; after that the same
        /// manager serves every lookup.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// Creates the manager lazily on first access and returns that same instance on later
        /// reads.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("ZEN_Manager.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Every image property follows this pattern: the key string equals the property name,
        /// GetObject returns null for a key the resources lack, and the cast throws
        /// InvalidCastException if the entry is not a Bitmap.
        /// </summary>
        internal static Bitmap Aggiorna { get { return (Bitmap)ResourceManager.GetObject("Aggiorna"); } }
        internal static Bitmap Back48 { get { return (Bitmap)ResourceManager.GetObject("Back48"); } }
        internal static Bitmap Comp48 { get { return (Bitmap)ResourceManager.GetObject("Comp48"); } }
        internal static Bitmap ConvertToEnc { get { return (Bitmap)ResourceManager.GetObject("ConvertToEnc"); } }
        internal static Bitmap ConvertToRoll { get { return (Bitmap)ResourceManager.GetObject("ConvertToRoll"); } }
        internal static Bitmap Coords48 { get { return (Bitmap)ResourceManager.GetObject("Coords48"); } }
        internal static Bitmap Del48 { get { return (Bitmap)ResourceManager.GetObject("Del48"); } }
        internal static Bitmap Diagnostic48 { get { return (Bitmap)ResourceManager.GetObject("Diagnostic48"); } }
        internal static Bitmap DisabledRadioRead48 { get { return (Bitmap)ResourceManager.GetObject("DisabledRadioRead48"); } }
        internal static Bitmap Edit { get { return (Bitmap)ResourceManager.GetObject("Edit"); } }
        internal static Bitmap Edit48 { get { return (Bitmap)ResourceManager.GetObject("Edit48"); } }
        internal static Bitmap EditPlaceWrite { get { return (Bitmap)ResourceManager.GetObject("EditPlaceWrite"); } }
        internal static Bitmap EnableRadioRead48 { get { return (Bitmap)ResourceManager.GetObject("EnableRadioRead48"); } }
        internal static Bitmap EnableReadDisable { get { return (Bitmap)ResourceManager.GetObject("EnableReadDisable"); } }
        internal static Bitmap EncToRoll { get { return (Bitmap)ResourceManager.GetObject("EncToRoll"); } }
        internal static Bitmap ExpandMap { get { return (Bitmap)ResourceManager.GetObject("ExpandMap"); } }
        /// <summary>
        /// Keys are matched case-sensitively by default, so renaming a property or a resource entry
        /// without the other breaks that image's lookup.
        /// </summary>
        internal static Bitmap France { get { return (Bitmap)ResourceManager.GetObject("France"); } }
        internal static Bitmap Germany { get { return (Bitmap)ResourceManager.GetObject("Germany"); } }
        internal static Bitmap Home48 { get { return (Bitmap)ResourceManager.GetObject("Home48"); } }
        internal static Bitmap Hungary { get { return (Bitmap)ResourceManager.GetObject("Hungary"); } }
        internal static Bitmap InsertMemToRead { get { return (Bitmap)ResourceManager.GetObject("InsertMemToRead"); } }
        internal static Bitmap InsertMemToWrite { get { return (Bitmap)ResourceManager.GetObject("InsertMemToWrite"); } }
        internal static Bitmap Int48 { get { return (Bitmap)ResourceManager.GetObject("Int48"); } }
        internal static Bitmap Italy { get { return (Bitmap)ResourceManager.GetObject("Italy"); } }
        internal static Bitmap Money { get { return (Bitmap)ResourceManager.GetObject("Money"); } }
        internal static Bitmap Plus48 { get { return (Bitmap)ResourceManager.GetObject("Plus48"); } }
        internal static Bitmap Portugal { get { return (Bitmap)ResourceManager.GetObject("Portugal"); } }
        internal static Bitmap RadioReadInstr { get { return (Bitmap)ResourceManager.GetObject("RadioReadInstr"); } }
        internal static Bitmap Read48 { get { return (Bitmap)ResourceManager.GetObject("Read48"); } }
        internal static Bitmap ReadTX48 { get { return (Bitmap)ResourceManager.GetObject("ReadTX48"); } }
        internal static Bitmap RedResetClicked { get { return (Bitmap)ResourceManager.GetObject("RedResetClicked"); } }
        internal static Bitmap RedResetIdle { get { return (Bitmap)ResourceManager.GetObject("RedResetIdle"); } }
        internal static Bitmap RemovePlaceWrite { get { return (Bitmap)ResourceManager.GetObject("RemovePlaceWrite"); } }
        internal static Bitmap ResetInstr { get { return (Bitmap)ResourceManager.GetObject("ResetInstr"); } }
        internal static Bitmap ResetMemInstr { get { return (Bitmap)ResourceManager.GetObject("ResetMemInstr"); } }
        internal static Bitmap RollToEnc { get { return (Bitmap)ResourceManager.GetObject("RollToEnc"); } }
        internal static Bitmap Save { get { return (Bitmap)ResourceManager.GetObject("Save"); } }
        internal static Bitmap Save48 { get { return (Bitmap)ResourceManager.GetObject("Save48"); } }
        internal static Bitmap Spain { get { return (Bitmap)ResourceManager.GetObject("Spain"); } }
        /// <summary>
        /// The underscore belongs to the key itself; the property passes the name unchanged.
        /// </summary>
        internal static Bitmap United_Kingdom { get { return (Bitmap)ResourceManager.GetObject("United_Kingdom"); } }
        internal static Bitmap Write48 { get { return (Bitmap)ResourceManager.GetObject("Write48"); } }
        internal static Bitmap WriteTX48 { get { return (Bitmap)ResourceManager.GetObject("WriteTX48"); } }
        internal static Bitmap ZEN2 { get { return (Bitmap)ResourceManager.GetObject("ZEN2"); } }
        internal static Bitmap ZEN4 { get { return (Bitmap)ResourceManager.GetObject("ZEN4"); } }
        /// <summary>
        /// A C# identifier cannot begin with a digit, so these two properties start with an
        /// underscore, and the key string passed to GetObject starts with it too; the resource
        /// entries must carry that same leading underscore.
        /// </summary>
        internal static Bitmap _1Place2ReadTXsmall { get { return (Bitmap)ResourceManager.GetObject("_1Place2ReadTXsmall"); } }
        internal static Bitmap _1Place2WriteTX { get { return (Bitmap)ResourceManager.GetObject("_1Place2WriteTX"); } }
        /// <summary>
        /// From here on the keys are lower-case or mixed-case with suffixes such as _2x and _48x48,
        /// and each is still spelled exactly as the property name.
        /// </summary>
        internal static Bitmap action_undo_2x { get { return (Bitmap)ResourceManager.GetObject("action_undo_2x"); } }
        internal static Bitmap book_2x { get { return (Bitmap)ResourceManager.GetObject("book_2x"); } }
        internal static Bitmap flag_2x { get { return (Bitmap)ResourceManager.GetObject("flag_2x"); } }
        internal static Bitmap mapReset { get { return (Bitmap)ResourceManager.GetObject("mapReset"); } }
        internal static Bitmap minus_2x { get { return (Bitmap)ResourceManager.GetObject("minus_2x"); } }
        internal static Bitmap ok_48x48 { get { return (Bitmap)ResourceManager.GetObject("ok_48x48"); } }
        internal static Bitmap plus_2x { get { return (Bitmap)ResourceManager.GetObject("plus_2x"); } }
        /// <summary>
        /// The key is "search" in lower case; an entry named "Search" would not be found by this
        /// property unless IgnoreCase were turned on for the manager.
        /// </summary>
        internal static Bitmap search { get { return (Bitmap)ResourceManager.GetObject("search"); } }
        internal static Bitmap trash_2x { get { return (Bitmap)ResourceManager.GetObject("trash_2x"); } }
        internal static Bitmap wrench_2x { get { return (Bitmap)ResourceManager.GetObject("wrench_2x"); } }
        internal static Bitmap zoom_out_2x { get { return (Bitmap)ResourceManager.GetObject("zoom_out_2x"); } }
    }
}
