/*
 * Lets the user choose and set up one measurement-program pre-filter: "remove invalid" or one of
 * three length/direction filters. The constructor fills the combo boxes and starts with "remove
 * invalid". Each change of filter type goes through InitFilterType, which replaces m_FilterData
 * with a fresh default object, shows the matching panel and loads the defaults into its controls.
 * On OK, ReadFilterData builds a new object from the controls, and the caller gets it through
 * FilterData. Both methods use the rule that a combo index plus one is the
 * MeasurementPreFilterType value.
 */
namespace EVDARIA.MikroCADTools
{
    using EVDARIA.MikroCADSDK;
    using System;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using EVDARIA.Common.Password;
    
    /// <summary>
    /// Dieses Fenster ist ein Dialog zur Einstellung der Filterung beim Messprogramm.
    /// </summary>
    internal partial class MeasProgPreFilterDlg : XtraForm
    {
        #region Felder

        /// <summary>
        /// Filterdaten
        /// </summary>
        private CFilterData              m_FilterData;

        /// <summary>
        /// Sprachdaten
        /// </summary>
        private CLanguageAdmin           m_LanguageAdmin;

        /// <summary>
        /// Passwortlevel
        /// </summary>
        private PasswordLevel            m_PasswordLevel;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="LanguageAdmin">Sprachdaten</param>
        /// <param name="PasswordLevel">Passwortlevel</param>
        public MeasProgPreFilterDlg(CLanguageAdmin LanguageAdmin,
                                    PasswordLevel  PasswordLevel)
        {
            // A copy of the caller's language, or the default language, is made before
            // InitializeComponent, so that the combo texts below can be looked up.
            if (LanguageAdmin != null)
            {
                m_LanguageAdmin = CLanguageAdmin.SetLanguage(LanguageAdmin.Language);
            }
            else
            {
                m_LanguageAdmin = CLanguageAdmin.SetLanguage(LanguageID.Default);
            }

            // Must come before the item lists are filled, because it creates the combo boxes and
            // attaches the SelectedIndexChanged handler.
            InitializeComponent();

            m_PasswordLevel = PasswordLevel;

            m_FilterData = null;

            // With no language data, no items are added and every combo keeps index -1;
            // ReadFilterData then matches no case and sets m_Type to value 0 (-1 + 1).
            if (m_LanguageAdmin != null)
            {
                // The item order is the mapping to MeasurementPreFilterType: index 0 becomes enum
                // value 1 and index 3 becomes value 4. Adding, removing or reordering items shifts
                // every filter type.
                this.ComboBoxEdit_FilterType.Properties.Items.Add(m_LanguageAdmin.GetString("ST_MEAS_PROG_FILTER_NAME_REMOVE_INVALID"));
                this.ComboBoxEdit_FilterType.Properties.Items.Add(m_LanguageAdmin.GetString("ST_MEAS_PROG_FILTER_NAME_GAUSSIAN"));
                this.ComboBoxEdit_FilterType.Properties.Items.Add(m_LanguageAdmin.GetString("ST_MEAS_PROG_FILTER_NAME_AVERAGE"));
                this.ComboBoxEdit_FilterType.Properties.Items.Add(m_LanguageAdmin.GetString("ST_MEAS_PROG_FILTER_NAME_MEDIAN"));

                // This assignment already raises SelectedIndexChanged, which runs InitFilterType
                // for the first filter type.
                this.ComboBoxEdit_FilterType.SelectedIndex = 0;

                // The order X, Y, both must match the FilterDirection values, because indexes are
                // cast straight to and from that enum.
                this.ComboBoxEdit_FilterDirection.Properties.Items.Add("X");
                this.ComboBoxEdit_FilterDirection.Properties.Items.Add("Y");
                this.ComboBoxEdit_FilterDirection.Properties.Items.Add(m_LanguageAdmin.GetString("ST_MEAS_PROG_FILTER_DIR_BOTH"));

                this.ComboBoxEdit_RIFilterDirection.Properties.Items.Add("X");
                this.ComboBoxEdit_RIFilterDirection.Properties.Items.Add("Y");
                this.ComboBoxEdit_RIFilterDirection.Properties.Items.Add(m_LanguageAdmin.GetString("ST_MEAS_PROG_FILTER_DIR_BOTH"));

                // Only the general direction combo is preset here; the remove-invalid direction
                // combo gets its value in InitFilterType.
                this.ComboBoxEdit_FilterDirection.SelectedIndex = (int) FilterDirection.XY;
            }

            this.PanelControl_RemoveInvalid.Visible = true;
            // The extended remove-invalid settings (median lengths and direction) are shown only
            // from password level EVDARIA upward; ReadFilterData applies the same check when it
            // reads them back.
            this.PanelControl_RI_EXT.Visible        = (int) m_PasswordLevel >= (int) PasswordLevel.EVDARIA;

            // The panels are set here and set again by InitFilterType below.
            this.PanelControl_Filter.Visible        = false;
            
            // This object is replaced by the InitFilterType call below, which also loads its
            // defaults into the controls.
            m_FilterData = new CFilterRemoveInvalidData();

            this.InitFilterType(MeasurementPreFilterType.RemoveInvalid);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Filterdaten
        /// </summary>
        public CFilterData FilterData
        {
            // Holds controls-read values only after OK; after Cancel it still holds the defaults
            // from the last InitFilterType. It is null if InitFilterType threw after clearing the
            // field.
            get { return m_FilterData; }
        }

        #endregion

        #region Operationen

        /// <summary>
        /// Initialisierung des gewählten Filters
        /// </summary>
        /// <param name="Type">Filterart</param>
        private void InitFilterType(MeasurementPreFilterType Type)
        {
            // Any exception is ignored. m_FilterData then stays as it was at that point, which can
            // be null after the next line.
            try
            {
                // Both panels are hidden first, so that only the panel of the chosen type ends up
                // visible.
                m_FilterData = null;

                this.PanelControl_Filter.Visible = false;
                this.PanelControl_RemoveInvalid.Visible = false;

                switch (Type)
                {
                    case MeasurementPreFilterType.RemoveInvalid:
                        this.PanelControl_Filter.Visible = false;
                        this.PanelControl_RemoveInvalid.Visible = true;
                        // The lengths, direction, radius, edge flag and widening come from the
                        // defaults of the new object, so every switch to this type discards
                        // earlier edits in the controls.
                        m_FilterData = new CFilterRemoveInvalidData();
                        CFilterRemoveInvalidData Filter = m_FilterData as CFilterRemoveInvalidData;
                        if (Filter != null)
                        {
                            Filter.m_Type = Type;
                            if ((int) m_PasswordLevel >= (int) PasswordLevel.EVDARIA)
                            {
                                // The designer limits these spin edits to 1..99 in steps of 2, so
                                // a default outside that range is not shown as it is.
                                SpinEdit_RIFilterLengthX.Value = (decimal)Filter.m_nFilterLengthX;
                                SpinEdit_RIFilterLengthY.Value = (decimal)Filter.m_nFilterLengthY;
                                // The stored direction is used directly as the combo index; for
                                // example, direction value 2 selects the third item, "both".
                                ComboBoxEdit_RIFilterDirection.SelectedIndex = (int) Filter.m_Direction;
                            }
                            else
                            {
                                // Below level EVDARIA the hidden extended controls are not used;
                                // the lengths are fixed at 9 in both axes with direction X, the
                                // same values ReadFilterData writes.
                                Filter.m_nFilterLengthX = Filter.m_nFilterLengthY = 9;
                                Filter.m_Direction = FilterDirection.X;
                            }
                            // Radius, edge use and widening are shown and read at every level.
                            SpinEdit_MaximumRadius.Value = (decimal) Filter.m_nMaximalRadius;
                            // The radius spin edit allows up to 30000 and has no minimum set in
                            // the designer; the widening spin edit allows the same.
                            CheckEdit_UseEdges.Checked = Filter.m_bUseEdges;
                            SpinEdit_EnlargeInvalid.Value = (decimal) Filter.m_nEnlargeInvalid;
                        }
                        break;
                    case MeasurementPreFilterType.Gaussian:
                    case MeasurementPreFilterType.Average:
                    case MeasurementPreFilterType.Median:
                        this.PanelControl_Filter.Visible = true;
                        this.PanelControl_RemoveInvalid.Visible = false;
                        // One general data object serves the Gaussian, average and median filters;
                        // they differ only in m_Type.
                        m_FilterData = new CFilterData();
                        if (m_FilterData != null)
                        {
                            m_FilterData.m_Type = Type;
                            // The default lengths and direction of the new object replace whatever
                            // the controls showed before.
                            SpinEdit_FilterLengthX.Value = (decimal)m_FilterData.m_nFilterLengthX;
                            SpinEdit_FilterLengthY.Value = (decimal)m_FilterData.m_nFilterLengthY;
                            ComboBoxEdit_FilterDirection.SelectedIndex = (int)m_FilterData.m_Direction;
                        }
                        break;
                    default:
                        // Do nothing
                        break;
                }
            }
            catch
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Diese Methode liest die Filterdaten anhand der ausgewählten Filter ein.
        /// </summary>
        private void ReadFilterData()
        {
            // As in InitFilterType, any exception is ignored, and m_FilterData keeps whatever had
            // been assigned before the failure.
            try
            {
                // The switch uses the combo index, not m_FilterData, so the result always matches
                // what is selected, even if InitFilterType failed.
                switch (this.ComboBoxEdit_FilterType.SelectedIndex)
                {
                    case 0: // Remove invalid
                        m_FilterData = new CFilterRemoveInvalidData();
                        CFilterRemoveInvalidData FilterRemovInvalid = m_FilterData as CFilterRemoveInvalidData;
                        if (FilterRemovInvalid != null)
                        {
                            // This check must stay the same as the one in InitFilterType and the
                            // RI_EXT panel visibility, or hidden values would be read.
                            if ((int) m_PasswordLevel >= (int) PasswordLevel.EVDARIA)
                            {
                                // The cast truncates the decimal spin value; with IsFloatValue off
                                // it already holds whole numbers.
                                FilterRemovInvalid.m_nFilterLengthX = (int)SpinEdit_RIFilterLengthX.Value;
                                FilterRemovInvalid.m_nFilterLengthY = (int)SpinEdit_RIFilterLengthY.Value;
                                FilterRemovInvalid.m_Direction = (FilterDirection)ComboBoxEdit_RIFilterDirection.SelectedIndex;
                            }
                            else
                            {
                                FilterRemovInvalid.m_nFilterLengthX = FilterRemovInvalid.m_nFilterLengthY = 9;
                                FilterRemovInvalid.m_Direction = FilterDirection.X;
                            }
                            // These three values are read at every password level.
                            FilterRemovInvalid.m_nMaximalRadius = (int)SpinEdit_MaximumRadius.Value;
                            FilterRemovInvalid.m_bUseEdges = CheckEdit_UseEdges.Checked;
                            FilterRemovInvalid.m_nEnlargeInvalid = (int)SpinEdit_EnlargeInvalid.Value;
                        }
                        break;
                    case 1: // Gaussian
                    case 2: // Average
                    case 3: // Median
                        // A fresh object is built on each OK, so the object handed out earlier
                        // through FilterData is not changed.
                        m_FilterData = new CFilterData();
                        m_FilterData.m_nFilterLengthX = (int)SpinEdit_FilterLengthX.Value;
                        m_FilterData.m_nFilterLengthY = (int)SpinEdit_FilterLengthY.Value;
                        m_FilterData.m_Direction = (FilterDirection)ComboBoxEdit_FilterDirection.SelectedIndex;
                        break;
                }

                // Runs after every case. For example, median at index 3 gives
                // (MeasurementPreFilterType)4.
                m_FilterData.m_Type = (MeasurementPreFilterType) (this.ComboBoxEdit_FilterType.SelectedIndex + 1);
            }
            catch
            {
                // Do nothing
            }
        }

        #endregion

        #region Ereignisbehandler

        /// <summary>
        /// Diese Methode behandelt das Ereignis, wenn die Taste CfgOk betätigt wird.
        /// Die Filterdaten werden anhand der Eingaben eingelesen.
        /// </summary>
        /// <param name="sender">Auslöser des Ereignisses</param>
        /// <param name="e">Ereignisdaten</param>
        private void SimpleButton_CfgOk_Click(object sender, EventArgs e)
        {
            // Runs before the dialog closes with the OK result set on the button, so FilterData is
            // filled by the time ShowDialog returns.
            this.ReadFilterData();
        }

        /// <summary>
        /// Diese Methode behandelt das Ereignis, das auftritt, wenn sich das gewählte Objekt ändert.
        /// Die Anzeigeflächen werden je nach gewählter Filterart sichtbar gemacht oder versteckt,
        /// danach wird der gewählte Filter initialisiert.
        /// </summary>
        /// <param name="sender">Auslöser des Ereignisses</param>
        /// <param name="e">Ereignisdaten</param>
        private void ComboBoxEdit_FilterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The visibility set here is set again inside InitFilterType; the call also resets all
            // values of the new type to their defaults.
            switch (this.ComboBoxEdit_FilterType.SelectedIndex)
            {
                case 0: // Remove invalid
                    PanelControl_Filter.Visible = false;
                    PanelControl_RemoveInvalid.Visible = true;
                    // The same index-plus-one mapping that ReadFilterData uses.
                    this.InitFilterType((MeasurementPreFilterType)(this.ComboBoxEdit_FilterType.SelectedIndex + 1));
                    break;
                case 1: // Gaussian
                case 2: // Average
                case 3: // Median
                    PanelControl_Filter.Visible = true;
                    PanelControl_RemoveInvalid.Visible = false;
                    this.InitFilterType((MeasurementPreFilterType)(this.ComboBoxEdit_FilterType.SelectedIndex + 1));
                    break;
                // Index -1, with no selection, changes neither the panels nor the data.
                default:
                    // do nothing
                    break;
            }
        }

        #endregion
    }
}
