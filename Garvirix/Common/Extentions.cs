/*
 * Extension methods read the EditValue of a bar edit item, a combo box or a checked combo box as a
 * DevComboBoxItem, returning null when the cast fails.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Garvirix;
using Garvirix.Common;

namespace Garvirix.Common
{
    public static class Extentions
    {
        public static DevComboBoxItem GetDevComboBoxItem(this DevExpress.XtraBars.BarEditItem barEditItem)
        {
            // A value that is not a DevComboBoxItem makes the cast throw, and the empty catch
            // turns that into null; a null EditValue also gives null.
            try
            {
                return (DevComboBoxItem)barEditItem.EditValue;
            }
            catch { }
            return null;
        }

        public static DevComboBoxItem GetDevComboBoxItemEdit(this DevExpress.XtraEditors.ComboBoxEdit comboBox)
        {
            try
            {
                return (DevComboBoxItem)comboBox.EditValue;
            }
            catch { }
            return null;
        }


        public static DevComboBoxItem GetDevComboBoxItemChecked(this DevExpress.XtraEditors.CheckedComboBoxEdit comboBox)
        {
            try
            {
                return (DevComboBoxItem)comboBox.EditValue;
            }
            catch { }
            return null;
        }


    }
}
