using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Localizations;

namespace Garvirix.Forms;

public partial class FrmTablesAdd : DevExpress.XtraEditors.XtraForm
{
    private readonly bool _edit;
    private readonly int _areaWidth;
    private readonly int _areaHeight;
    private Table _table = new Table();

    public FrmTablesAdd()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Opens the table for editing; the area is the size of the caller's table map, which the
    /// table must stay inside.
    /// </summary>
    public FrmTablesAdd(int tableId, bool edit, int areaWidth, int areaHeight)
    {
        InitializeComponent();
        _table.TableId = tableId;
        _edit = edit;
        _areaWidth = areaWidth;
        _areaHeight = areaHeight;
    }

    private void FrmTablesAdd_Load(object sender, EventArgs e)
    {
        LocalizationHelper.ApplyLanguage(this);
        Text = Lang.Shto_Tavoline;
        if (Width > Program.MaxWidth)
        {
            Width = Program.MaxWidth;
        }

        if (Height > Program.MaxHeight)
        {
            Height = Program.MaxHeight;
        }

        if (_edit)
        {
            // Dragging a table saves its position without refreshing the cache, so the table is
            // read afresh; an old position would be written back on save.
            TableCache.Reset();
            _table = TableCache.Get(_table.TableId);
            if (_table == null)
            {
                Program.ShowWarning(Lang.ZgjidhTavoline);
                Close();
                return;
            }

            txtName.Text = _table.Name;
            // Dx is the button's width and Dy its height, as the table map draws them.
            spWidth.Value = _table.Dx;
            spHeight.Value = _table.Dy;
            Text = Lang.Modifiko;
            BtnAdd.Text = Lang.Modifiko;
        }
    }

    private void BtnAdd_Click(object sender, EventArgs e)
    {
        try
        {
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                Program.ShowWarning(Lang.FillName);
                txtName.Focus();
                return;
            }

            if (spWidth.Value <= 0 || spHeight.Value <= 0)
            {
                Program.ShowWarning(Lang.PlotesoniFushat);
                return;
            }

            _table.Name = txtName.Text.Trim();
            _table.Dx = (int)spWidth.Value;
            _table.Dy = (int)spHeight.Value;

            if (_edit)
            {
                // A size larger than the area is cut to it, and the position is moved back so the
                // whole table stays inside, e.g. X 700 with width 150 in a 800 wide area becomes 650.
                _table.Dx = Math.Min(_table.Dx, _areaWidth);
                _table.Dy = Math.Min(_table.Dy, _areaHeight);
                _table.X = Math.Max(0, Math.Min(_table.X, _areaWidth - _table.Dx));
                _table.Y = Math.Max(0, Math.Min(_table.Y, _areaHeight - _table.Dy));
                if (!ApiClientV2.TableUpdate(_table))
                {
                    Program.ShowError(Lang.FailedToEdit);
                    return;
                }
            }
            else
            {
                // A new table goes beside the rightmost table of the map, where none covers it; the
                // tables are read afresh, since a drag saves a position without refreshing the cache.
                TableCache.Reset();
                Table last = TableCache.GetAll().OrderBy(t => t.X + t.Dx).LastOrDefault();
                _table.X = last == null ? 10 : last.X + last.Dx + 10;
                _table.Y = last == null ? 10 : last.Y;
                if (ApiClientV2.TableInsert(_table) == null)
                {
                    Program.ShowError(Lang.FailedToAdd);
                    return;
                }
            }

            Close();
        }
        catch (POSException ex)
        {
            Program.ShowError(LanguageHelper.Get(ex.Message));
        }
        catch (Exception ex)
        {
            Log.Error(ex);
        }
    }

    private void BtnCancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    protected override bool ProcessDialogKey(Keys keyData)
    {
        if (ModifierKeys == Keys.None && keyData == Keys.Escape)
        {
            Close();
            return true;
        }
        return base.ProcessDialogKey(keyData);
    }
}
