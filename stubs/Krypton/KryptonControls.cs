// Stand-in for the Krypton Toolkit controls (not the toolkit itself): each control is a thin subclass
// of the Windows Forms control it stands for, with the Krypton members the program's forms set.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonForm : Form
    {
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public PaletteBackStyle PanelBackStyle { get; set; } = PaletteBackStyle.PanelClient;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A group box whose child controls go into Panel, which fills the box under the heading.</summary>
    public class KryptonGroupBox : GroupBox, ISupportInitialize
    {
        public KryptonGroupBox()
        {
            Values = new GroupBoxValues(() => base.Text = Values.ShownText);
            Panel = new KryptonPanel { Dock = DockStyle.Fill };
            Controls.Add(Panel);
        }

        public GroupBoxValues Values { get; }

        public KryptonPanel Panel { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A split container whose Panel1 and Panel2 are KryptonPanels filling the two splitter panels.</summary>
    public class KryptonSplitContainer : SplitContainer
    {
        private readonly KryptonPanel _panel1 = new KryptonPanel { Dock = DockStyle.Fill };
        private readonly KryptonPanel _panel2 = new KryptonPanel { Dock = DockStyle.Fill };

        public KryptonSplitContainer()
        {
            base.Panel1.Controls.Add(_panel1);
            base.Panel2.Controls.Add(_panel2);
        }

        public new KryptonPanel Panel1
        {
            get { return _panel1; }
        }

        public new KryptonPanel Panel2
        {
            get { return _panel2; }
        }
    }

    public class KryptonLabel : Label
    {
        private readonly ContentValues _values;

        public KryptonLabel()
        {
            AutoSize = true;
            _values = new ContentValues(() => base.Text = _values.ShownText);
            StateNormal = new PaletteContent(font => Font = font);
        }

        public ContentValues Values
        {
            get { return _values; }
        }

        public PaletteContent StateNormal { get; }

        public LabelStyle LabelStyle { get; set; }

        /// <summary>The shown text (Values.Text, then Values.ExtraText); setting it sets Values.Text.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (_values == null) base.Text = value;
                else _values.Text = value;
            }
        }
    }

    public class KryptonButton : Button
    {
        private readonly ContentValues _values;

        public KryptonButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
            _values = new ContentValues(() =>
            {
                base.Text = _values.ShownText;
                Image = _values.ShownImage;
            });
        }

        public ContentValues Values
        {
            get { return _values; }
        }

        public ButtonStyle ButtonStyle { get; set; }

        /// <summary>The shown text (Values.Text, then Values.ExtraText); setting it sets Values.Text.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (_values == null) base.Text = value;
                else _values.Text = value;
            }
        }
    }

    public class KryptonCheckBox : CheckBox
    {
        private readonly ContentValues _values;

        public KryptonCheckBox()
        {
            AutoSize = true;
            _values = new ContentValues(() => base.Text = _values.ShownText);
        }

        public ContentValues Values
        {
            get { return _values; }
        }

        /// <summary>The shown text (Values.Text, then Values.ExtraText); setting it sets Values.Text.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (_values == null) base.Text = value;
                else _values.Text = value;
            }
        }
    }

    public class KryptonTextBox : TextBox
    {
        /// <summary>
        /// The Windows text box inside KryptonTextBox gives line breaks as "\r\n"; Mono's TextBox gives
        /// "\n" alone, so they are read back as "\r\n".
        /// </summary>
        public override string Text
        {
            get => base.Text.Replace("\r\n", "\n").Replace("\n", "\r\n");
            set => base.Text = value;
        }
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class KryptonNumericUpDown : NumericUpDown
    {
    }

    public class KryptonDateTimePicker : DateTimePicker
    {
    }

    public class KryptonListBox : ListBox
    {
        public ButtonStyle ItemStyle { get; set; } = ButtonStyle.ListItem;

        public PaletteBackStyle BackStyle { get; set; } = PaletteBackStyle.InputControlStandalone;

        public new PaletteBorderStyle BorderStyle { get; set; }
    }

    public class KryptonDataGridView : DataGridView
    {
        public DataGridViewStyles GridStyles { get; } = new DataGridViewStyles();
    }

    public class KryptonDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
    }

    public class KryptonDataGridViewButtonColumn : DataGridViewButtonColumn
    {
    }

    public static class KryptonMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
