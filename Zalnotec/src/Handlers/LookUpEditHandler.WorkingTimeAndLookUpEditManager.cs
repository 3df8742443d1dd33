/*
 * Fills DevExpress lookup editors with code-list rows read through ZalnotecDataContext and, in
 * edit mode, paints rows that are no longer valid in the skin's critical colour. Each Get method
 * sets the display and Id value members and loads rows. A new entry gets only current rows; an
 * edit gets all rows with current ones first. It then selects selectedId. In edit mode it asks
 * MyLookUpEditManager for the type of the validity column and attaches a CustomDrawCell handler
 * that reads that column from each drawn row by reflection and compares it with a given value.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;

namespace Zalnotec.Handlers
{
    public partial class LookUpEditHandler
    {
        /// <summary>
        /// For a new record (isEdit false) only rows with a null VrijediDo are listed. When
        /// editing, every row is listed so a record can still show a retired value. Always returns
        /// true; the Task only lets callers await the load.
        /// </summary>
        public async Task<Boolean> GetMirovinskoNacionalnaKlasifikacijaZanimanja(mxLookUpEdit lookupEdit, int selectedId, Boolean isEdit)
        {
            using (var db = new ZalnotecDataContext())
            {

                lookupEdit.Properties.DisplayMember = "Naziv";
                // EditValue is matched against this Id member, so selectedId must be an Id from
                // the loaded list.
                lookupEdit.Properties.ValueMember = "Id";
                if (!isEdit)
                {
                	lookupEdit.Properties.DataSource = await db.MirovinskoNacionalnaKlasifikacijaZanimanja.Where(x => (x.VrijediDo == null)).OrderBy(x => x.Nkz107).ThenBy(x => x.Naziv).ToListAsync();
                }
                else
                {
                	// OrderByDescending on the bool puts true (VrijediDo null, still valid) before
                	// false, then sorts by Nkz107 and Naziv inside each group.
                	lookupEdit.Properties.DataSource = await db.MirovinskoNacionalnaKlasifikacijaZanimanja.OrderByDescending(x => x.VrijediDo == null).ThenBy(x => x.Nkz107).ThenBy(x => x.Naziv).ToListAsync();
                	Type inVrijediDoType = MyLookUpEditManager.GetPropertyType(typeof(Zalnotec.Models.ZalnotecData.MirovinskoNacionalnaKlasifikacijaZanimanja), "VrijediDo");
                	// With isNullValueForColorning false and inCellValue null, the handler colours
                	// every row whose VrijediDo holds a value, so retired rows stand out among
                	// current ones.
                	MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical, "VrijediDo", inVrijediDoType, false, null);
                }
            }
            // ToListAsync has already materialised the list, so the disposed context is no longer
            // needed here. A selectedId of -1 or less leaves EditValue unchanged.
            if (selectedId > -1) lookupEdit.EditValue = selectedId;
            return true;
        }
        /// <summary>
        /// Same flow as the classification lookup, showing Sati and ordering by Sifra.
        /// </summary>
        public async Task<Boolean> GetMirovinskoRadnoVrijemeSati(mxLookUpEdit lookupEdit, int selectedId, Boolean isEdit)
        {
            using (var db = new ZalnotecDataContext())
            {

                lookupEdit.Properties.DisplayMember = "Sati";
                lookupEdit.Properties.ValueMember = "Id";
                if (!isEdit)
                {
                	lookupEdit.Properties.DataSource = await db.MirovinskoRadnoVrijemeSati.Where(x => (x.VrijediDo == null)).OrderBy(x => x.Sifra).ThenBy(x => x.Sifra).ToListAsync();
                }
                else
                {
                	lookupEdit.Properties.DataSource = await db.MirovinskoRadnoVrijemeSati.OrderByDescending(x => x.VrijediDo == null).ThenBy(x => x.Sifra).ThenBy(x => x.Sifra).ToListAsync();
                	Type inVrijediDoType = MyLookUpEditManager.GetPropertyType(typeof(Zalnotec.Models.ZalnotecData.MirovinskoRadnoVrijemeSati), "VrijediDo");
                	MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical, "VrijediDo", inVrijediDoType, false, null);
                }
            }
            if (selectedId > -1) lookupEdit.EditValue = selectedId;
            return true;
        }
        /// <summary>
        /// Same flow again, showing Minute and ordering by Sifra.
        /// </summary>
        public async Task<Boolean> GetMirovinskoRadnoVrijemeMinute(mxLookUpEdit lookupEdit, int selectedId, Boolean isEdit)
        {
            using (var db = new ZalnotecDataContext())
            {

                lookupEdit.Properties.DisplayMember = "Minute";
                lookupEdit.Properties.ValueMember = "Id";
                if (!isEdit)
                {
                	lookupEdit.Properties.DataSource = await db.MirovinskoRadnoVrijemeMinute.Where(x => (x.VrijediDo == null)).OrderBy(x => x.Sifra).ThenBy(x => x.Sifra).ToListAsync();
                }
                else
                {
                	lookupEdit.Properties.DataSource = await db.MirovinskoRadnoVrijemeMinute.OrderByDescending(x => x.VrijediDo == null).ThenBy(x => x.Sifra).ThenBy(x => x.Sifra).ToListAsync();
                	Type inVrijediDoType = MyLookUpEditManager.GetPropertyType(typeof(Zalnotec.Models.ZalnotecData.MirovinskoRadnoVrijemeMinute), "VrijediDo");
                	MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical, "VrijediDo", inVrijediDoType, false, null);
                }
            }
            if (selectedId > -1) lookupEdit.EditValue = selectedId;
            return true;
        }
        /// <summary>
        /// Uses the IsAktivan flag instead of a VrijediDo date to decide which rows are current.
        /// </summary>
        public async Task<Boolean> GetKadGoPostavkeTip(mxLookUpEdit lookupEdit, int selectedId, Boolean isEdit)
        {
            using (var db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";
                if (!isEdit)
                {
                	// The projection builds new KadGoPostavkeTip objects with only the listed
                	// properties set; every other property keeps its default value.
                	lookupEdit.Properties.DataSource = await db.KadGoPostavkeTip.Where(x => x.IsAktivan == true).OrderBy(x => x.Id).ThenBy(x => x.Naziv).Select(x => new Zalnotec.Models.ZalnotecData.KadGoPostavkeTip() { Id = x.Id, Naziv = x.Naziv, Napomena = x.Napomena, IsAktivan = x.IsAktivan, IsPlan = x.IsPlan, IsOdluka = x.IsOdluka, IsRealizacija = x.IsRealizacija }).ToListAsync();
                }
                else
                {
                	lookupEdit.Properties.DataSource = await db.KadGoPostavkeTip.OrderByDescending(x => x.IsAktivan).ThenBy(x => x.Id).Select(x => new Zalnotec.Models.ZalnotecData.KadGoPostavkeTip() { Id = x.Id, Naziv = x.Naziv, Napomena = x.Napomena, IsAktivan = x.IsAktivan, IsPlan = x.IsPlan, IsOdluka = x.IsOdluka, IsRealizacija = x.IsRealizacija }).ToListAsync();
                	Type inIsAktivanType = MyLookUpEditManager.GetPropertyType(typeof(Zalnotec.Models.ZalnotecData.KadGoPostavkeTip), "IsAktivan");
                	// Here inCellValue is false. ChangeTypeTo turns each row's IsAktivan into
                	// bool, and object.Equals(false, false) is true, so inactive types get the
                	// critical colour and active ones keep the default.
                	MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical, "IsAktivan", inIsAktivanType, false, false);
                }
            }
            if (selectedId > -1) lookupEdit.EditValue = selectedId;
            return true;
        }
        
    }
    /// <summary>
    /// Static helpers for lookup editors: column visibility, reflection-based row colouring and
    /// value conversion.
    /// </summary>
    internal static class MyLookUpEditManager
    {
        /// <summary>
        /// Compares FieldName with columnName ignoring case and surrounding spaces. Only the first
        /// match changes; if no column matches, nothing happens.
        /// </summary>
        public static void HideUnhideLookUpEditColumn(bool isVisible, mxLookUpEdit myLookUpEdit, string columnName)
        {
            foreach (LookUpColumnInfo item in myLookUpEdit.Properties.Columns)
            {
                if (item.FieldName.ToUpper().Trim() == columnName.ToUpper().Trim())
                {
                    item.Visible = isVisible;
                    break;
                }                
            }
        }

        /// <summary>
        /// Each call adds one more handler to CustomDrawCell. There are three modes: colour null
        /// values, colour any non-null value (inCellValue null), or colour values equal to
        /// inCellValue.
        /// </summary>
        public static void ColorLookUpEditByColumnValue(mxLookUpEdit myLookUpEdit, Color dxColor, string columnName, Type columnType, bool isNullValueForColorning = false, object inCellValue = null)
        {
            myLookUpEdit.Properties.CustomDrawCell += delegate (object sender, LookUpCustomDrawCellArgs e)
            {
                // Rows are resolved only when the sender is an mxLookUpEdit with an enumerable
                // DataSource; any other cell keeps default drawing.
                if ((sender is mxLookUpEdit lookUpEdit) && (lookUpEdit?.Properties?.DataSource) is IEnumerable)
                {
                    // The row is found by the key value of the drawn cell. Rows not found, or
                    // lacking a property named columnName, are drawn unchanged.
                    var row = lookUpEdit.Properties.GetDataSourceRowByKeyValue(e.RowKey);
                    if (row == null) return;
                    
                    PropertyInfo outColumnsProperty = row.GetType().GetProperty(columnName);
                    if (outColumnsProperty == null) return;
					
                    object rowColumnValue = outColumnsProperty.GetValue(row);

                    if (isNullValueForColorning)
                    {
                        if (rowColumnValue == null)
                        {
                            e.Appearance.ForeColor = dxColor;
                        }
                    }
                    else
                    {
                        if (inCellValue == null)
                        {
                            if (rowColumnValue != null)
                            {
                                e.Appearance.ForeColor = dxColor;
                            }
                        }
                        else
                        {
                            // In the comparison mode null column values are never coloured; a
                            // non-null value is first converted to columnType.
                            if (rowColumnValue != null)
                            {
                                object inCellTypeInValue = ChangeTypeTo(rowColumnValue, columnType);
                                if (inCellTypeInValue == null) return;
                                // Dates are compared without time of day, so two values on the
                                // same day at different times match. inCellValue must be
                                // convertible by Convert.ToDateTime.
                                if (columnType == typeof(DateTime) || columnType == typeof(DateTime?))
                                {
                                    DateTime inDateValue = Convert.ToDateTime(inCellTypeInValue).Date;
                                    DateTime inCellDateValue = Convert.ToDateTime(inCellValue).Date;
                                    if (inDateValue == inCellDateValue)
                                    {
                                        e.Appearance.ForeColor = dxColor;
                                    }
                                }
                                else
                                {
                                    
                                    // object.Equals compares the boxed type as well as the value:
                                    // an int 1 does not equal a long 1, so inCellValue must
                                    // already have columnType's underlying type.
                                    if (object.Equals(inCellTypeInValue, inCellValue))
                                    {
                                        e.Appearance.ForeColor = dxColor;
                                    }
                                }                                
                            }
                                
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Returns null when the property is absent or the lookup throws, for example on an
        /// ambiguous name.
        /// </summary>
        public static Type GetPropertyType(Type classType, string propertyName)
        {
            try
            {
                PropertyInfo myPropInfo = classType.GetProperty(propertyName);
                return myPropInfo?.PropertyType;
            }
            catch
            {
                return null; 
            }
        }
        /// <summary>
        /// Converts value to targetType after unwrapping Nullable&lt;T&gt;; any failure returns
        /// null, which the draw handler treats as do not colour.
        /// </summary>
        private static object ChangeTypeTo(object value, Type targetType)
        {
            try
            {
                if (targetType == null) return null;

                // For example, DateTime? becomes DateTime, because Convert.ChangeType cannot
                // target a Nullable type directly.
                Type underlyingType = Nullable.GetUnderlyingType(targetType) ?? targetType;

                if (value == null || value == System.DBNull.Value)
                {

                    // Null or DBNull gives default(T) for a non-nullable value type (false for
                    // bool, 0 for int) and null in every other case.
                    if (targetType.IsValueType && Nullable.GetUnderlyingType(targetType) == null)
                    {
                        return Activator.CreateInstance(targetType);
                    }
                    return null;
                }


                return Convert.ChangeType(value, underlyingType);
            }
            catch
            {
                return null;
            }
        }
    }
}
