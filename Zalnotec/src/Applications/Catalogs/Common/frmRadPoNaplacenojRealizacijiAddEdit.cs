/*
 * Edits one record made of a year, a from month and an optional to month, where an empty to month
 * leaves the range open. The constructor receives an existing record for editing or null for
 * adding. The Shown handler applies the user's rights, loads the record or suggests the next free
 * period, and sets which save buttons are enabled. Every save path goes through SaveData, which
 * runs ValidateData before writing: field checks, the open-range limit, overlaps with the other
 * stored ranges, and month order. Each database step opens its own short-lived context, and a
 * successful save raises DataUpdatedPoslSubjektGodinaNaplacReal with the written entity.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;
using MessageBox = DevExpress.XtraEditors.XtraMessageBox;


#nullable enable

namespace Zalnotec.Applications.Catalogs.Common;

    public partial class frmRadPoNaplacenojRealizacijiAddEdit : XtraForm
    {
        #region Variables Declaration
        /// <summary>
        /// Replaced in the Shown handler by the result of the rights check. SaveData reads it
        /// again, so the Ctrl+Enter shortcut, which skips the disabled buttons, still cannot save
        /// without write rights.
        /// </summary>
        private UserRights userRights = new UserRights();
        /// <summary>
        /// Set in the Shown handler from whether a record was passed in; SaveData uses it to choose
        /// between inserting a new row and updating the stored one.
        /// </summary>
        private bool isEdit = false;

        /// <summary>
        /// Filled only by GetMinDate in add mode: the highest stored year and the highest to month
        /// within that year.
        /// </summary>
        private int minYear;
        private int minMonth;
        #endregion

        #region Public Variables
        /// <summary>
        /// Null means add mode and a record means edit mode. Hidden from designer serialization, so
        /// the designer never writes a value for it into InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PoslSubjektGodinaNaplacReal? selPoslSubjektGodinaNaplacReal { get; set; } = null;

        /// <summary>
        /// Raised after each successful insert or update with the entity that was written; in
        /// save-and-new mode it fires once per saved record while the form stays open.
        /// </summary>
        public event EventHandler<PoslSubjektGodinaNaplacReal>? DataUpdatedPoslSubjektGodinaNaplacReal;
        #endregion

        #region Contructor
        /// <summary>
        /// The passed record is only stored here; the mode, the loaded values and the suggested
        /// period are all set in the Shown handler.
        /// </summary>
        public frmRadPoNaplacenojRealizacijiAddEdit(PoslSubjektGodinaNaplacReal? poslovniSubjektRad)
        {
            InitializeComponent();

            this.selPoslSubjektGodinaNaplacReal = poslovniSubjektRad;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Runs when the form first appears. Rights are read first because the last line combines
        /// the mode with the state of the confirm button: save-and-new is enabled only when adding
        /// and when confirm is still enabled.
        /// </summary>
        private void frmRadPoNaplacenojRealizacijiAddEdit_Shown(object sender, EventArgs e)
        {
            //validate user rights 
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            //disable controls
            if (userRights.isWriteAllowed == false || userRights.isProgramInReadOnlyMode == true)
            {
                mxbtnConfirm.Enabled = false;
            }

            //check if form action is edit or add new
            if (selPoslSubjektGodinaNaplacReal != null)
            {
                isEdit = true;

                //data
                mxneGodina.EditValue = selPoslSubjektGodinaNaplacReal.Godina;
                mxcmbOdMjeseca.EditValue = selPoslSubjektGodinaNaplacReal.OdMjeseca;
                mxcmbDoMjeseca.EditValue = selPoslSubjektGodinaNaplacReal.DoMjeseca;
            }
            else
            {
                isEdit = false;

                //data
                mxneGodina.EditValue = DateTime.Now.Year;

                // Overrides the current-year default with a period that follows the latest stored
                // one, when one can be derived.
                GetMinDate();
            }

            //potvrdi i novi disabled ukoliko se radi o azuriranju
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        /// <summary>
        /// KeyPreview is set, so this sees keys before the focused control. Enter alone is handled
        /// by the AcceptButton, while Ctrl+Enter saves directly even when the save-and-new button
        /// is disabled; in edit mode SaveData ignores the flag and closes the form.
        /// </summary>
        private void frmRadPoNaplacenojRealizacijiAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.Enter))
            {
                SaveData(true);

                return;
            }
        }

        /// <summary>
        /// Suggests the start of the next period after the latest stored one. Example: if the
        /// latest year is 2023 and its highest to month is 6, the form shows year 2023 and from
        /// month 7; if that month is 12, it shows 2024 and from month 1.
        /// </summary>
        private void GetMinDate()
        {
            using (ZalnotecDataContext dbContext = new ZalnotecDataContext())
            {
                // With no stored rows the year stays at the current year and the from month stays
                // empty.
                if (dbContext.PoslSubjektGodinaNaplacReal.Count() > 0)
                {
                    minYear = dbContext.PoslSubjektGodinaNaplacReal.Max(x => x.Godina);
                    // If every row for the latest year has a null "to" month, minMonth is 0 and
                    // no suggestion is applied.
                    minMonth = dbContext.PoslSubjektGodinaNaplacReal.Where(x => x.Godina == minYear).Max(c => c.DoMjeseca) ?? 0;

                    // Values are written through Text rather than EditValue, replacing the current
                    // year that the Shown handler set just before.
                    if ((minYear > 0) && (minMonth > 0))
                    {
                        if (minMonth < 12)
                        {
                            //year
                            mxneGodina.Text = minYear.ToString();

                            //od mjeseca
                            mxcmbOdMjeseca.Text = (minMonth + 1).ToString()!;
                        }
                        else
                        {
                            //year
                            mxneGodina.Text = (minYear + 1).ToString();

                            //od mjeseca
                            mxcmbOdMjeseca.Text = "1";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty string when the input is acceptable, otherwise a header line followed
        /// by one line per problem. Checks run in stages: field checks, the open-range limit,
        /// overlaps with other stored ranges, and the order of the two months.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder sbMessage = new StringBuilder();

            #region Godina
            if (String.IsNullOrEmpty(mxneGodina.Text.Trim()) == true)
            {
                sbMessage.AppendLine(AppStringValidations.generalYearNeeded);
            }

            if (mxneGodina.Text.Trim().Length < 4)
            {
                sbMessage.AppendLine(AppStringValidations.naplRealizacijaYearInvalidFormat);
            }

            // Runs only for a non-empty year. The accepted range is 2000 to 3000 inclusive, which
            // keeps every later DateTime built from the year valid.
            if ((String.IsNullOrEmpty(mxneGodina.Text.Trim()) == false) && ((Convert.ToInt32(mxneGodina.Text) < 2000) || (Convert.ToInt32(mxneGodina.Text) > 3000)))
            {
                sbMessage.AppendLine(AppStringValidations.naplRealizacijaYearInvalidRange);
            }
            #endregion

            #region OdMjeseca
            if (String.IsNullOrEmpty(mxcmbOdMjeseca.Text.Trim()) == true)
            {
                sbMessage.AppendLine(AppStringValidations.generalMonthFromNeeded);
            }
            #endregion

            //a valid year and month from are needed for the period checks
            if (sbMessage.Length > 0)
            {
                // Stops here when the year or from month is missing or out of range, because every
                // later stage converts both to integers and builds dates from them.
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + sbMessage.ToString();
            }

            //is there any open period           
            using (ZalnotecDataContext dbContext = new ZalnotecDataContext())
            {
                int numberOfOpenedPeriods = 0;

                //for add
                if (selPoslSubjektGodinaNaplacReal == null)
                {
                    // In add mode any stored open range blocks saving, even when the new range has
                    // a to month.
                    numberOfOpenedPeriods = dbContext.PoslSubjektGodinaNaplacReal.Count(x => x.DoMjeseca == null);
                }
                //for edit
                else
                {
                    // The edited record itself is excluded, so its own open state is not counted.
                    numberOfOpenedPeriods = dbContext.PoslSubjektGodinaNaplacReal.Count(x => (x.DoMjeseca == null) && (x.ID != selPoslSubjektGodinaNaplacReal.ID));
                }

                //for add if there is at least one 
                if ((selPoslSubjektGodinaNaplacReal == null) && (numberOfOpenedPeriods > 0))
                {
                    sbMessage.AppendLine(AppStringValidations.naplRealizacijaMaxNumberOfOpenedPeriods);
                }
                //for update if there is more then one record with do mjeseca = null
                if ((selPoslSubjektGodinaNaplacReal != null) && (numberOfOpenedPeriods > 1))
                {
                    // In edit mode this message is added only when more than one other record is
                    // open.
                    sbMessage.AppendLine(AppStringValidations.naplRealizacijaMaxNumberOfOpenedPeriods);
                }
            }

            // In edit mode an empty "to" month means the user wants this range to be open-ended.
            // In that case the open-range count is also checked, and the overlap checks below treat
            // the range as running to the max possible date.
            if ((selPoslSubjektGodinaNaplacReal != null) && (String.IsNullOrEmpty(mxcmbDoMjeseca.Text) == true))
            {
                // Only a record stored with a to month, that is one being reopened, is checked
                // here; a record that was already open is left to the count above.
                if (selPoslSubjektGodinaNaplacReal.DoMjeseca != null)
                {
                    using (ZalnotecDataContext dbContext = new ZalnotecDataContext())
                    {
                        //wants to open period but there is already one
                        if (dbContext.PoslSubjektGodinaNaplacReal.Count(x => (x.DoMjeseca == null) && (x.ID != selPoslSubjektGodinaNaplacReal.ID)) > 0)
                        {                        
                            sbMessage.AppendLine(AppStringValidations.naplRealizacijaMaxNumberOfOpenedPeriods);
                        }
                    }
                }
            }
            {
                // Other records are compared one by one against the entered range. The loop stops
                // at the first overlap, so at most one of the two overlap messages is added.
                using (ZalnotecDataContext dbContext = new ZalnotecDataContext())
                {
                    List<PoslSubjektGodinaNaplacReal>? dbItems = new List<PoslSubjektGodinaNaplacReal>();

                    if (selPoslSubjektGodinaNaplacReal != null)
                    {
                        // The edited record is left out so it is not compared with its own stored
                        // values.
                        dbItems = dbContext.PoslSubjektGodinaNaplacReal.Where(x => x.ID != selPoslSubjektGodinaNaplacReal.ID).ToList();
                    }
                    else
                    {
                        dbItems = dbContext.PoslSubjektGodinaNaplacReal.ToList();
                    }                   

                    bool isOverlapOtherStartPeriod = false;
                    bool isOverlapOtherEndPeriod = false;

                    foreach (PoslSubjektGodinaNaplacReal item in dbItems)
                    {
                        //is closed
                        if (item.DoMjeseca != null)
                        {
                            DateTime dbItemStartDate = new DateTime(item.Godina, item.OdMjeseca, 1);
                            DateTime dbItemEndDate = new DateTime(item.Godina, Convert.ToInt32(item.DoMjeseca), DateTime.DaysInMonth(item.Godina, Convert.ToInt32(item.DoMjeseca)));

                            DateTime fromDateNewItem = new DateTime(Convert.ToInt32(mxneGodina.Text), Convert.ToInt32(mxcmbOdMjeseca.Text), 1);
                            // Both ends are built from the entered year, so a closed new range
                            // lies within a single year. The end is the last day of the "to"
                            // month; for example, year 2024 with month 2 gives 29 Feb 2024. An
                            // empty "to" month uses the max possible date.
                            DateTime endDateNewItem = String.IsNullOrEmpty(mxcmbDoMjeseca.Text) ? new DateTime(3000, 12, 31) : new DateTime(Convert.ToInt32(mxneGodina.Text), Convert.ToInt32(mxcmbDoMjeseca.Text), DateTime.DaysInMonth(Convert.ToInt32(mxneGodina.Text), Convert.ToInt32(mxcmbDoMjeseca.Text)));

                            // Example with a stored range of 2024 months 3 to 6 (1 Mar to 30 Jun).
                            // A new range of months 1 to 4 ends on 30 Apr, inside it, so it is an
                            // end overlap. Months 5 to 9 start on 1 May, inside it, so they are a
                            // start overlap. Months 1 to 12 enclose it and are also a start
                            // overlap.
                            if ((endDateNewItem >= dbItemStartDate) && (endDateNewItem <= dbItemEndDate))
                            {
                                isOverlapOtherEndPeriod = true;

                                break;
                            }

                            // This runs only when the end check did not match. A new range that
                            // fully encloses a stored one also matches this check.
                            if (((fromDateNewItem >= dbItemStartDate) && (fromDateNewItem <= dbItemEndDate)) || ((fromDateNewItem <= dbItemStartDate) && (endDateNewItem >= dbItemEndDate)))
                            {
                                isOverlapOtherStartPeriod = true;

                                break;
                            }
                        }
                        //is opened
                        else
                        {
                            // An open stored range runs from its first month onward without a
                            // limit, taken here as the last day of year 3000.
                            DateTime dbItemStartDate = new DateTime(item.Godina, item.OdMjeseca, 1);

                            //assume max possible date
                            DateTime dbItemEndDate = new DateTime(3000, 12, 31);

                            DateTime fromDateNewItem = new DateTime(Convert.ToInt32(mxneGodina.Text), Convert.ToInt32(mxcmbOdMjeseca.Text), 1);                           

                            // The new start is compared against an open range. A closed new range
                            // that begins earlier and ends inside the open one is caught by the
                            // end check below.
                            if ((fromDateNewItem >= dbItemStartDate) && (fromDateNewItem <= dbItemEndDate))
                            {
                                isOverlapOtherStartPeriod = true;

                                break;
                            }

                            // Reaching this line means the new start lies before the stored start.
                            // A new to month whose first day is on or after the stored start
                            // therefore makes the ranges meet.
                            if ((String.IsNullOrEmpty(mxcmbDoMjeseca.Text) == false) && (new DateTime(Convert.ToInt32(mxneGodina.Text), Convert.ToInt32(mxcmbDoMjeseca.Text), 1) >= dbItemStartDate))
                            {
                                isOverlapOtherEndPeriod = true;

                                break;
                            }
                        }
                    }

                    if (isOverlapOtherEndPeriod == true)
                    {
                        sbMessage.AppendLine(AppStringValidations.generalDateEndOverlap);
                    }

                    if (isOverlapOtherStartPeriod == true)
                    {
                        sbMessage.AppendLine(AppStringValidations.generalDateStartOverlap);
                    }
                }
            }

            // Runs only when every earlier check passed and both months are filled. Both dates are
            // first days of months in the entered year, so from 3 and to 4 differ by 31 days and
            // pass. Equal months give 0 days and are rejected, as is a to month before the from
            // month.
            if ((sbMessage.ToString().Length <= 0) && (String.IsNullOrEmpty(mxcmbOdMjeseca.Text) == false) && (String.IsNullOrEmpty(mxcmbDoMjeseca.Text) == false))
            {
                DateTime fromDateNewItem = new DateTime(Convert.ToInt32(mxneGodina.Text), Convert.ToInt32(mxcmbOdMjeseca.Text), 1);
                DateTime endDateNewItem = new DateTime(Convert.ToInt32(mxneGodina.Text), Convert.ToInt32(mxcmbDoMjeseca.Text), 1);

                int countDays = (endDateNewItem - fromDateNewItem).Days;

                if (countDays <= 0)
                {
                    sbMessage.AppendLine(AppStringValidations.naplRealizacijaEndDateMustBeAfterStartDate);
                }
            }            

            if (sbMessage.ToString().Length > 0)
            {
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + sbMessage.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Resets the form for the next entry in save-and-new mode. GetMinDate is not called again,
        /// so the from month is left empty rather than suggested.
        /// </summary>
        private void ClearControls()
        {
            //data            
            mxneGodina.EditValue = DateTime.Now.Year;
            mxcmbOdMjeseca.EditValue = null;
            mxcmbDoMjeseca.EditValue = null;
        }

        /// <summary>
        /// The one save path for both buttons and Ctrl+Enter. isSaveAndNew matters only when
        /// adding: it clears the form and keeps it open instead of closing it.
        /// </summary>
        private void SaveData(bool isSaveAndNew)
        {
            //saving requires write rights
            if (userRights.isWriteAllowed == false || userRights.isProgramInReadOnlyMode == true)
            {
                // Returns without a message, so a save attempted through Ctrl+Enter without rights
                // does nothing visible.
                return;
            }

            //check if data is valid
            string validationMessage = ValidateData();
            if (validationMessage != string.Empty)
            {
                MessageBox.Show(this.LookAndFeel, this, validationMessage, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // When adding, the months come from the combo boxes as strings 1 to 12 and are
            // converted to integers. An empty to month is stored as null, which leaves the range
            // open.
            if (isEdit == false)
            {
                //new poslovnog subjekta rad objekat
                PoslSubjektGodinaNaplacReal poslSubjektGodinaNaplacReal = new PoslSubjektGodinaNaplacReal();

                using (ZalnotecDataContext dbContext = new ZalnotecDataContext())
                {
                    //add new
                    poslSubjektGodinaNaplacReal = new PoslSubjektGodinaNaplacReal()
                    {
                        Godina = Convert.ToInt32(mxneGodina.EditValue),
                        OdMjeseca = Convert.ToInt32(mxcmbOdMjeseca.EditValue),
                        DoMjeseca = (mxcmbDoMjeseca.EditValue != null) ? Convert.ToInt32(mxcmbDoMjeseca.EditValue) : null,
                    };

                    dbContext.PoslSubjektGodinaNaplacReal.Add(poslSubjektGodinaNaplacReal);
                    dbContext.SaveChanges();
                }

                //send data to event hanlder
                this.OnDataUpdatedPoslSubjektGodinaNaplacReal(poslSubjektGodinaNaplacReal);

                //clear form for new entry
                if (isSaveAndNew == true)
                {
                    // The form stays in add mode, and focus returns to the year for the next
                    // record.
                    ClearControls();

                    mxneGodina.Focus();
                }
                //close form
                else
                {
                    this.Close();
                }
            }
            else
            {
                //new poslovnog subjekta rad objekat
                PoslSubjektGodinaNaplacReal poslSubjektGodinaNaplacRealUpdate = new PoslSubjektGodinaNaplacReal();

                using (ZalnotecDataContext dbContext = new ZalnotecDataContext())
                {
                    // The record is read again in a fresh context so that only the edited fields
                    // change. If the row was deleted meanwhile, the save stops with a message.
                    poslSubjektGodinaNaplacRealUpdate = dbContext.PoslSubjektGodinaNaplacReal.Where(x => x.ID == this.selPoslSubjektGodinaNaplacReal!.ID).FirstOrDefault()!;
                    // FirstOrDefault gives null when no row with the edited ID remains, so nothing
                    // is written and the form stays open.
                    if (poslSubjektGodinaNaplacRealUpdate == null)
                    {
                        MessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    poslSubjektGodinaNaplacRealUpdate.Godina = Convert.ToInt32(mxneGodina.EditValue);
                    poslSubjektGodinaNaplacRealUpdate.OdMjeseca = Convert.ToInt32(mxcmbOdMjeseca.EditValue);
                    poslSubjektGodinaNaplacRealUpdate.DoMjeseca = (mxcmbDoMjeseca.EditValue != null) ? Convert.ToInt32(mxcmbDoMjeseca.EditValue) : null;

                    dbContext.SaveChanges();
                }

                //send data to event hanlder
                this.OnDataUpdatedPoslSubjektGodinaNaplacReal(poslSubjektGodinaNaplacRealUpdate);

                //close form
                this.Close();
            }
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            SaveData(false);
        }

        private void mxbtnConfirmAndNew_Click(object sender, EventArgs e)
        {
            SaveData(true);
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clearing the from month makes ValidateData report it as missing on the next save.
        /// </summary>
        private void mxbtnClearOdMjeseca_Click(object sender, EventArgs e)
        {
            this.mxcmbOdMjeseca.EditValue = null;
        }

        /// <summary>
        /// An empty to month is saved as null, which marks the range as open and makes it subject
        /// to the open-range limit.
        /// </summary>
        private void mxbtnClearDoMjeseca_Click(object sender, EventArgs e)
        {
            this.mxcmbDoMjeseca.EditValue = null;
        }

        //call datachanged event 
        private void OnDataUpdatedPoslSubjektGodinaNaplacReal(PoslSubjektGodinaNaplacReal mPoslSubjektGodinaNaplacReal)
        {
            // The null-conditional call lets a save complete when no handler is attached.
            DataUpdatedPoslSubjektGodinaNaplacReal?.Invoke(this, mPoslSubjektGodinaNaplacReal);
        }
        #endregion
    }
