// Stand-in for the Krypton Toolkit controls (not the toolkit itself): the value, state and style
// types that the program's designer files set. Style values are only kept; no palette is painted.
using System;
using System.Drawing;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>Text, extra text and image of a label, button or check box.</summary>
    public class ContentValues
    {
        private readonly Action _changed;
        private string _text = string.Empty;
        private string _extraText = string.Empty;
        private Image _image;
        private Color _imageTransparentColor = Color.Empty;

        internal ContentValues(Action changed)
        {
            _changed = changed;
        }

        public string Text
        {
            get { return _text; }
            set { _text = value ?? string.Empty; _changed(); }
        }

        public string ExtraText
        {
            get { return _extraText; }
            set { _extraText = value ?? string.Empty; _changed(); }
        }

        public Image Image
        {
            get { return _image; }
            set { _image = value; UpdateShownImage(); _changed(); }
        }

        public Color ImageTransparentColor
        {
            get { return _imageTransparentColor; }
            set { _imageTransparentColor = value; UpdateShownImage(); _changed(); }
        }

        /// <summary>Text the control shows: Text, then ExtraText when there is one.</summary>
        internal string ShownText
        {
            get { return _extraText.Length == 0 ? _text : _text + " " + _extraText; }
        }

        /// <summary>Image the control shows, with ImageTransparentColor made transparent.</summary>
        internal Image ShownImage { get; private set; }

        private void UpdateShownImage()
        {
            if (_image is Bitmap && !_imageTransparentColor.IsEmpty && _imageTransparentColor.A != 0)
            {
                Bitmap copy = new Bitmap(_image);
                copy.MakeTransparent(_imageTransparentColor);
                ShownImage = copy;
            }
            else
            {
                ShownImage = _image;
            }
        }
    }

    /// <summary>Heading and description of a group box.</summary>
    public class GroupBoxValues
    {
        private readonly Action _changed;
        private string _heading = string.Empty;
        private string _description = string.Empty;

        internal GroupBoxValues(Action changed)
        {
            _changed = changed;
        }

        public string Heading
        {
            get { return _heading; }
            set { _heading = value ?? string.Empty; _changed(); }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value ?? string.Empty; _changed(); }
        }

        public Color ImageTransparentColor { get; set; } = Color.Empty;

        internal string ShownText
        {
            get { return _description.Length == 0 ? _heading : _heading + " " + _description; }
        }
    }

    /// <summary>State of a content (StateNormal); only its ShortText is used.</summary>
    public class PaletteContent
    {
        internal PaletteContent(Action<Font> fontChanged)
        {
            ShortText = new PaletteContentText(fontChanged);
        }

        public PaletteContentText ShortText { get; }
    }

    /// <summary>Font of the short text; setting it sets the control's Font.</summary>
    public class PaletteContentText
    {
        private readonly Action<Font> _fontChanged;
        private Font _font;

        internal PaletteContentText(Action<Font> fontChanged)
        {
            _fontChanged = fontChanged;
        }

        public Font Font
        {
            get { return _font; }
            set { _font = value; _fontChanged(value); }
        }
    }

    /// <summary>Grid styles of a KryptonDataGridView; kept only.</summary>
    public class DataGridViewStyles
    {
        public DataGridViewStyle Style { get; set; }

        public PaletteBackStyle StyleBackground { get; set; }
    }

    public enum ButtonStyle
    {
        ListItem,
        StackItemStandalone
    }

    public enum LabelStyle
    {
        BoldPanel,
        ButtonControl
    }

    public enum PaletteBackStyle
    {
        ButtonCluster,
        ControlAlternate,
        ControlClient,
        FormCustom2,
        GridBackgroundList,
        GridBackgroundSheet,
        InputControlStandalone,
        PanelCalendar,
        PanelClient,
        PanelRibbonTabGroup
    }

    public enum PaletteBorderStyle
    {
        ButtonStandalone
    }

    public enum DataGridViewStyle
    {
        Mixed
    }
}
