/*
 * A modal dialog that lets the user pick English or German from a combo box. Execute shows it
 * preselected with the given language and returns the choice on OK, or Default otherwise. The
 * constructor switches the thread UI culture through CLanguageAdmin.SetLanguage before
 * InitializeComponent, so the form's resources and the two combo entries load in that language.
 * Combo indexes 0 and 1 map to English and German in both directions.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;


using EVDARIA.MikroCADTools;

namespace EVDARIA.MikroCADTools
{
public class CLanguageDlg : DevExpress.XtraEditors.XtraForm
{
  static public LanguageID   Execute(LanguageID Language){
    // Cancel returns Default, not the language passed in.
    LanguageID m_SelLanguage  = LanguageID.Default;
    CLanguageDlg SelLanguageDlg     = new CLanguageDlg (Language);

    if (SelLanguageDlg.ShowDialog() == DialogResult.OK){
      m_SelLanguage     = SelLanguageDlg.Language;
    }

    return m_SelLanguage;
  }
	private LanguageID		m_SelLanguage;

	private System.ComponentModel.IContainer components;
  private ComboBoxEdit ComboBoxEdit_SelectLanguage;
  private LabelControl LabelControl_SelectLanguage;
  private SimpleButton SimpleButton_CFGCancel;
  private SimpleButton SimpleButton_CfgOk;

	public CLanguageDlg (LanguageID Language)
	{
    // Must precede InitializeComponent, because ComponentResourceManager picks resources by the
    // thread's current UI culture.
    CLanguageAdmin  pLanguageAdmin = CLanguageAdmin.SetLanguage (Language);

		InitializeComponent();

		m_SelLanguage     = LanguageID.English;

    if (pLanguageAdmin != null){
                                m_SelLanguage = pLanguageAdmin.Language;
  		                          ComboBoxEdit_SelectLanguage.Properties.Items.Add (pLanguageAdmin.GetString ("ST_LANGUAGE_ENGLISH"));
                                ComboBoxEdit_SelectLanguage.Properties.Items.Add (pLanguageAdmin.GetString ("ST_LANGUAGE_GERMAN"));
                                // Default or any other language leaves index 0, English. Setting
                                // SelectedIndex raises SelectedIndexChanged, which rewrites
                                // m_SelLanguage to match the index.
                                int IndexLanguage = 0;
                                switch (m_SelLanguage){
                                    case LanguageID.English:  IndexLanguage = 0; break;
                                    case LanguageID.German:   IndexLanguage = 1; break;
                                }
                                ComboBoxEdit_SelectLanguage.SelectedIndex = IndexLanguage;
                              }

  }

	public LanguageID Language{
		get {
				return m_SelLanguage;
			}
	}

	/// <summary>
	/// Clean up any resources being used.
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

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
  private void InitializeComponent()
  {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CLanguageDlg));
    this.ComboBoxEdit_SelectLanguage = new DevExpress.XtraEditors.ComboBoxEdit();
    this.LabelControl_SelectLanguage = new DevExpress.XtraEditors.LabelControl();
    this.SimpleButton_CFGCancel = new DevExpress.XtraEditors.SimpleButton();
    this.SimpleButton_CfgOk = new DevExpress.XtraEditors.SimpleButton();
    ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_SelectLanguage.Properties)).BeginInit();
    this.SuspendLayout();
    // 
    // ComboBoxEdit_SelectLanguage
    // 
    resources.ApplyResources(this.ComboBoxEdit_SelectLanguage, "ComboBoxEdit_SelectLanguage");
    this.ComboBoxEdit_SelectLanguage.Name = "ComboBoxEdit_SelectLanguage";
    this.ComboBoxEdit_SelectLanguage.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_SelectLanguage.Properties.Appearance.Font")));
    this.ComboBoxEdit_SelectLanguage.Properties.Appearance.Options.UseFont = true;
    this.ComboBoxEdit_SelectLanguage.Properties.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_SelectLanguage.Properties.AppearanceDisabled.Font")));
    this.ComboBoxEdit_SelectLanguage.Properties.AppearanceDisabled.Options.UseFont = true;
    this.ComboBoxEdit_SelectLanguage.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_SelectLanguage.Properties.AppearanceDropDown.Font")));
    this.ComboBoxEdit_SelectLanguage.Properties.AppearanceDropDown.Options.UseFont = true;
    this.ComboBoxEdit_SelectLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_SelectLanguage.Properties.Buttons"))))});
    this.ComboBoxEdit_SelectLanguage.Properties.HideSelection = false;

    this.ComboBoxEdit_SelectLanguage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
    this.ComboBoxEdit_SelectLanguage.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEdit_SelectLanguage_SelectedIndexChanged);
    // 
    // LabelControl_SelectLanguage
    // 
    resources.ApplyResources(this.LabelControl_SelectLanguage, "LabelControl_SelectLanguage");
    this.LabelControl_SelectLanguage.Name = "LabelControl_SelectLanguage";
    // 
    // SimpleButton_CFGCancel
    // 
    resources.ApplyResources(this.SimpleButton_CFGCancel, "SimpleButton_CFGCancel");
    this.SimpleButton_CFGCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    this.SimpleButton_CFGCancel.Name = "SimpleButton_CFGCancel";
    // 
    // SimpleButton_CfgOk
    // 
    resources.ApplyResources(this.SimpleButton_CfgOk, "SimpleButton_CfgOk");
    this.SimpleButton_CfgOk.DialogResult = System.Windows.Forms.DialogResult.OK;
    this.SimpleButton_CfgOk.Name = "SimpleButton_CfgOk";

    // 
    // CLanguageDlg
    // 
    resources.ApplyResources(this, "$this");
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Controls.Add(this.SimpleButton_CFGCancel);
    this.Controls.Add(this.SimpleButton_CfgOk);
    this.Controls.Add(this.ComboBoxEdit_SelectLanguage);
    this.Controls.Add(this.LabelControl_SelectLanguage);

    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
    this.Name = "CLanguageDlg";
    ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_SelectLanguage.Properties)).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();

  }
	#endregion Windows Form Designer generated code

  private void ComboBoxEdit_SelectLanguage_SelectedIndexChanged(object sender, EventArgs e)
  {
    // Any index other than 0 or 1, such as -1 with nothing selected, yields English.
    m_SelLanguage   = LanguageID.English;

    switch (ComboBoxEdit_SelectLanguage.SelectedIndex)
    {
      case 0: m_SelLanguage = LanguageID.English; break;
      case 1: m_SelLanguage = LanguageID.German; break;
    }
  }
}
}
