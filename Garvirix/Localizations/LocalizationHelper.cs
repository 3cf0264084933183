/*
 * Translates a control tree in place by using each displayed string as a key into
 * Lang.ResourceManager. A key is replaced only when a non-empty translation is found, so
 * untranslated text stays as it is. Each control gets a generic Text pass and then a pass for
 * DevExpress parts: dock panel titles, editor null text, grid column captions and group panel
 * text, ribbon items, pages and groups, and backstage tabs and buttons. Because the keys are the
 * current texts, a second call looks up the already translated strings.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Garvirix.Localizations {

    public static class LocalizationHelper {



        /// <summary>
        /// Only descendants are visited, so the parent's own Text is never changed by this method.
        /// Children are handled depth first, each one before its own children.
        /// </summary>
        public static void ApplyLanguage(this Control parent) {

            foreach (Control c in parent.Controls) {

                ApplyToControl(c);

                // This runs after ApplyToControl, so for a dock panel or an editor, c.Text may
                // already be translated, and that translated text is what gets looked up again as
                // a key.
                ApplyDevExpressSpecial(c);

                if (c.HasChildren) {
                    ApplyLanguage(c);
                }

            }

        }



        private static void ApplyToControl(Control c) {

            if (!string.IsNullOrEmpty(c.Text)) {
                var translated = Lang.ResourceManager.GetString(c.Text);
                if (!string.IsNullOrEmpty(translated))
                    c.Text = translated;
            }

        }



        private static void ApplyDevExpressSpecial(Control c) {

            // A dock panel's Text has already passed through ApplyToControl, so a hit here needs a
            // resource keyed by the translated title.
            if (c is DockPanel p) {
                var translated = Lang.ResourceManager.GetString(p.Text);
                if (!string.IsNullOrEmpty(translated))
                    p.Text = translated;
            }

            if (c is BaseEdit edit) {
                // The lookup reuses the control's Text as its key, but the result goes to
                // NullText, the text shown while the editor has no value.
                var translated = Lang.ResourceManager.GetString(c.Text);
                if (!string.IsNullOrEmpty(translated))
                    edit.Properties.NullText = translated;
            }

            if (c is GridControl grid) {

                if (grid.MainView is GridView gv) {

                    foreach (GridColumn col in gv.Columns) {
                        var translated = Lang.ResourceManager.GetString(col.Caption);
                        if (!string.IsNullOrEmpty(translated))
                            col.Caption = translated;
                    }

                }

                // One shared GroupPanel key sets the group panel text of every grid, replacing
                // whatever the designer set whenever that key has a value.
                var groupPanel = Lang.ResourceManager.GetString("GroupPanel");

                if (!string.IsNullOrEmpty(groupPanel) && grid.MainView is GridView groupView)
                    groupView.GroupPanelText = groupPanel;

            }

            if (c is RibbonControl ribbon) {

                // Only items owned by the ribbon are reached; items of a separate BarManager, such
                // as popup menu entries, are not translated here.
                foreach (BarItem item in ribbon.Items) {
                    var translated = Lang.ResourceManager.GetString(item.Caption);
                    if (!string.IsNullOrEmpty(translated))
                        item.Caption = translated;
                }

                foreach (RibbonPage page in ribbon.Pages) {

                    var translatedP = Lang.ResourceManager.GetString(page.Text);

                    if (!string.IsNullOrEmpty(translatedP))
                        page.Text = translatedP;

                    foreach (RibbonPageGroup g in page.Groups) {

                        var translatedG = Lang.ResourceManager.GetString(g.Text);

                        if (!string.IsNullOrEmpty(translatedG))
                            g.Text = translatedG;

                    }

                }

            }

            if (c is BackstageViewControl b) {

                foreach (object item in b.Items) {

                    if (item is BackstageViewTabItem tab) {
                        // Tabs are looked up by Name rather than Caption, so their resource keys
                        // must match the control names.
                        var translated = Lang.ResourceManager.GetString(tab.Name);
                        if (!string.IsNullOrEmpty(translated))
                            tab.Caption = translated;
                    }

                    if (item is BackstageViewButtonItem btn) {
                        var translated = Lang.ResourceManager.GetString(btn.Caption);
                        if (!string.IsNullOrEmpty(translated))
                            btn.Caption = translated;
                    }
                }

            }

        }
    }
}
