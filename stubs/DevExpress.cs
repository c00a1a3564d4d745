// Stand-in for the DevExpress editors (DevExpress is served by no registry), written from the two forms
// in Validation on System.Windows.Forms: only the controls and members that they set.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	public enum HorzAlignment { Default, Center }
}

namespace DevExpress.XtraEditors
{
	public class XtraForm : Form
	{
	}

	public class AppearanceOptions
	{
		bool usefont;
		public bool UseFont
		{
			get{return usefont;}
			set{ usefont = value;}
		}
	}

	public class AppearanceTextOptions
	{
		Label label;
		public AppearanceTextOptions(Label pLabel)
		{
			label = pLabel;
		}
		/// <summary>
		/// This stub has only Default and Center, and the write-only setter maps Center to
		/// TopCenter and anything else to TopLeft. DevExpress also offers Near and Far.
		/// </summary>
		public DevExpress.Utils.HorzAlignment HAlignment
		{
			set{ label.TextAlign = value == DevExpress.Utils.HorzAlignment.Center ? ContentAlignment.TopCenter : ContentAlignment.TopLeft;}
		}
	}

	// Fonts set here apply to the control at once.
	public class ControlAppearance
	{
		Control control;
		AppearanceOptions options = new AppearanceOptions();
		AppearanceTextOptions textoptions;
		public ControlAppearance(Control pControl)
		{
			control = pControl;
			if (pControl is Label)
				textoptions = new AppearanceTextOptions((Label)pControl);
		}
		public Font Font
		{
			get{return control.Font;}
			set{ control.Font = value;}
		}
		public AppearanceOptions Options
		{
			get{return options;}
		}
		/// <summary>
		/// For any control that is not a Label, such as SimpleButton, this stub gives null.
		/// DevExpress gives every appearance a text-options object.
		/// </summary>
		public AppearanceTextOptions TextOptions
		{
			get{return textoptions;}
		}
	}

	public class LabelControl : Label
	{
		ControlAppearance appearance;
		public LabelControl()
		{
			appearance = new ControlAppearance(this);
		}
		public ControlAppearance Appearance
		{
			get{return appearance;}
		}
	}

	public class SimpleButton : Button
	{
		ControlAppearance appearance;
		public SimpleButton()
		{
			appearance = new ControlAppearance(this);
		}
		public ControlAppearance Appearance
		{
			get{return appearance;}
		}
	}

	public class EditProperties : ISupportInitialize
	{
		public void BeginInit()
		{
		}
		public void EndInit()
		{
		}
	}

	public class CheckEditProperties : EditProperties
	{
		CheckBox checkbox;
		ControlAppearance appearance;
		public CheckEditProperties(CheckBox pCheckBox)
		{
			checkbox = pCheckBox;
			appearance = new ControlAppearance(pCheckBox);
		}
		public string Caption
		{
			get{return checkbox.Text;}
			set{ checkbox.Text = value;}
		}
		public ControlAppearance Appearance
		{
			get{return appearance;}
		}
	}

	public class TextEdit : TextBox
	{
		EditProperties properties = new EditProperties();
		public EditProperties Properties
		{
			get{return properties;}
		}
	}

	public class CheckEdit : CheckBox
	{
		CheckEditProperties properties;
		public CheckEdit()
		{
			properties = new CheckEditProperties(this);
		}
		public CheckEditProperties Properties
		{
			get{return properties;}
		}
	}
}
