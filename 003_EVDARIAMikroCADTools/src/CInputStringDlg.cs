/*
 * A modal text-entry dialog. Create builds it with a caption, a label text and an initial value;
 * the caller shows it and reads stInput afterwards. The OK button is enabled only while the text
 * box is non-empty, unless the empty-string flag was passed, and this is re-checked on every edit.
 * Clicking OK copies the text into m_stInput, so a cancelled dialog leaves stInput as the empty
 * string set in the constructor.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;


namespace EVDARIA.MikroCADTools
{
public class CInputStringDlg : XtraForm
{

	/// <summary>
	/// When true, OK stays enabled even for an empty text box.
	/// </summary>
	private bool   m_bOkButtonEnabledEmptyString;

	private   System.ComponentModel.IContainer	components;
	private   LabelControl			            LabelControl;

	private   TextEdit			                TextEdit;
	private   SimpleButton			            SimpleButton_Ok;
	private   SimpleButton			            SimpleButton_Cancel;

    private   string                            m_stInput;
  public    static          CInputStringDlg       Create (string stCaption, string stLabel
                                                            , string stInit = "", bool bOkButtonEnabledEmptyString = false)
  {
    return new CInputStringDlg (stCaption, stLabel, stInit, bOkButtonEnabledEmptyString);
  }

  public string stInput{
    get{
      return m_stInput;
    }
  }

  //----------------------------------------------------------constructor
  private CInputStringDlg (string stCaption, string stLabel, string stInit = ""
                            , bool bOkButtonEnabledEmptyString = false)
	{
		InitializeComponent();
    Text                = stCaption;
    LabelControl.Text   = stLabel;
    TextEdit.Text       = stInit;
    m_stInput           = "";
    m_bOkButtonEnabledEmptyString = bOkButtonEnabledEmptyString;
    // Recomputed here because any EditValueChanged raised by setting TextEdit.Text above ran
    // before the flag was stored on the previous line.
    SimpleButton_Ok.Enabled = m_bOkButtonEnabledEmptyString || TextEdit.Text != "";
	}
    

  private void TextEdit_EditValueChanged(object sender, EventArgs e)
  {
    SimpleButton_Ok.Enabled = m_bOkButtonEnabledEmptyString || TextEdit.Text != "";
  }

  private void SimpleButton_Ok_Click(object sender, EventArgs e)
  {
    // Runs before the form closes, since the button's DialogResult of OK ends ShowDialog only
    // after its Click handlers.
    m_stInput = TextEdit.Text;
  }
	

	#region Vom Windows Form-Designer generierter Code
	/// <summary>
	/// Bereinigen der verwendeten Ressourcen.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if(components != null)
				components.Dispose();
		}
		base.Dispose( disposing );
	}

  private void InitializeComponent()
  {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CInputStringDlg));
    this.LabelControl = new DevExpress.XtraEditors.LabelControl();
    this.TextEdit = new DevExpress.XtraEditors.TextEdit();
    this.SimpleButton_Ok = new DevExpress.XtraEditors.SimpleButton();
    this.SimpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
    ((System.ComponentModel.ISupportInitialize)(this.TextEdit.Properties)).BeginInit();
    this.SuspendLayout();
    // 
    // LabelControl
    // 
    resources.ApplyResources(this.LabelControl, "LabelControl");
    this.LabelControl.Name = "LabelControl";
    // 
    // TextEdit
    // 
    resources.ApplyResources(this.TextEdit, "TextEdit");
    this.TextEdit.Name = "TextEdit";
    this.TextEdit.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
    // 
    // SimpleButton_Ok
    // 
    this.SimpleButton_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
    resources.ApplyResources(this.SimpleButton_Ok, "SimpleButton_Ok");
    this.SimpleButton_Ok.Name = "SimpleButton_Ok";
    this.SimpleButton_Ok.Click += new System.EventHandler(this.SimpleButton_Ok_Click);
    // 
    // SimpleButton_Cancel
    // 
    this.SimpleButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    resources.ApplyResources(this.SimpleButton_Cancel, "SimpleButton_Cancel");
    this.SimpleButton_Cancel.Name = "SimpleButton_Cancel";
    // 
    // CInputStringDlg
    // 
    resources.ApplyResources(this, "$this");
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.CancelButton = this.SimpleButton_Cancel;
    this.Controls.Add(this.SimpleButton_Cancel);
    this.Controls.Add(this.SimpleButton_Ok);
    this.Controls.Add(this.TextEdit);
    this.Controls.Add(this.LabelControl);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
    this.Name = "CInputStringDlg";
    this.ShowIcon = false;
    ((System.ComponentModel.ISupportInitialize)(this.TextEdit.Properties)).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();

  }
	#endregion Vom Windows Form-Designer generierter Code
}
}
