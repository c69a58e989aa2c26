// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), which cannot be had here:
// plain Windows Forms controls with only the members that MosaicDotNet calls.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteModeManager { ProfessionalSystem }

    public enum PaletteBackStyle { GridBackgroundList }

    public enum PaletteState { Disabled }

    /// <summary>
    /// Palette of one mode; the system palette has the system's control colour for every back style.
    /// </summary>
    public class KryptonPalette
    {
        public Color GetBackColor1(PaletteBackStyle style, PaletteState state)
        {
            return SystemColors.Control;
        }
    }

    /// <summary>
    /// Holds the palette mode of the controls of a form.
    /// </summary>
    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container)
        {
            container.Add(this);
        }

        public PaletteModeManager GlobalPaletteMode { get; set; }

        public KryptonPalette GlobalPalette
        {
            get { return new KryptonPalette(); }
        }
    }

    /// <summary>
    /// Text and extra text of a control; the control shows both, joined by a space.
    /// </summary>
    public class ContentValues
    {
        private readonly Control _owner;
        private string _text = "";
        private string _extraText = "";

        public ContentValues(Control owner)
        {
            _owner = owner;
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; Show(); }
        }

        public string ExtraText
        {
            get { return _extraText; }
            set { _extraText = value; Show(); }
        }

        private void Show()
        {
            _owner.Text = (_text + " " + _extraText).Trim();
        }
    }

    public class KryptonButton : Button, ISupportInitialize
    {
        public KryptonButton()
        {
            Values = new ContentValues(this);
        }

        public ContentValues Values { get; private set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class KryptonLabel : Label, ISupportInitialize
    {
        public KryptonLabel()
        {
            Values = new ContentValues(this);
        }

        public ContentValues Values { get; private set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }
}
