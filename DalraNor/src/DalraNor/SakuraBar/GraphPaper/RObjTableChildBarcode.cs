/*
 * A barcode cell that belongs to a table. It stores the table's focus and select state as two
 * flags and two colours. Setting either flag recomputes the inherited FocusColor, falling back to
 * the colour captured at construction. Locking is applied to the parent table and every object in
 * it, not to this cell alone. Equals, Assign, SaveData and LoadData each run the base version
 * first and then handle the four table fields, so saved data holds the base values followed by
 * these four in a fixed order.
 */
using System;
using System.Drawing;

namespace DalraNor.SakuraBar.GraphPaper;
/// <summary>
/// バーコードオブジェクト
/// </summary>
public class RObjTableChildBarcode : RObjBarcode, IRObjTableChild, System.IEquatable<RObjTableChildBarcode>
{
    /// <summary>
    /// 親となるテーブル
    /// </summary>
    private RObjTable parentTable;

    /// <summary>
    /// 色
    /// </summary>
    private Color selectColorBk;

    private const string version = "1.01";

    #region "IRObjTableChild メンバ"

    /// <summary>
    /// GetVersion・・・バージョン取得
    /// </summary>
    /// <returns></returns>
    public string Version { get { return version; } }

    /// <summary>
    /// テーブルフォーカス描画か
    /// </summary>
    private bool isDrawTableFocus;
    /// <summary>
    /// テーブルフォーカス描画
    /// </summary>
    public virtual bool IsDrawTableFocus
    {
        get { return this.isDrawTableFocus; }
        set
        {
            // Focus takes precedence over select. With both flags true the cell shows
            // tableFocusColor, and only when both are false does it go back to selectColorBk.
            this.isDrawTableFocus = value;
            Color col;
            if (this.isDrawTableFocus)
                col = tableFocusColor;
            else if (this.isDrawTableSelect)
                col = tableSelectColor;
            else
                col = this.selectColorBk;
            this.FocusColor = col;
        }
    }

    /// <summary>
    /// テーブル選択描画か
    /// </summary>
    private bool isDrawTableSelect = false;
    /// <summary>
    /// テーブル選択描画
    /// </summary>
    public virtual bool IsDrawTableSelect
    {
        get { return this.isDrawTableSelect; }
        set
        {
            // The focus setter picks FocusColor from both flags, focus outranking select, so it
            // is run again with the focus flag unchanged.
            this.isDrawTableSelect = value;
            this.IsDrawTableFocus = this.isDrawTableFocus;
        }
    }

    /// <summary>
    /// テーブルフォーカス色
    /// </summary>
    private Color tableFocusColor = Color.FromArgb(255, 0, 0);
    /// <summary>
    /// テーブルフォーカス色
    /// </summary>
    public virtual Color TableFocusColor
    {
        get { return this.tableFocusColor; }
        set { this.tableFocusColor = value; }
    }

    /// <summary>
    /// テーブル選択色
    /// </summary>
    private Color tableSelectColor = Color.FromArgb(255, 128, 128);
    /// <summary>
    /// テーブル選択色
    /// </summary>
    public virtual Color TableSelectColor
    {
        get { return this.tableSelectColor; }
        set { this.tableSelectColor = value; }
    }

    /// <summary>
    /// オブジェクト固定
    /// </summary>
    public override bool IsLocked
    {
        get { return base.IsLocked; }
        set
        {
            // The parent table is locked and every object it holds gets IsChildLocked, so all
            // cells lock and unlock together. If parentTable is null, this throws
            // NullReferenceException.
            this.parentTable.IsLocked = value;
            foreach (RObjBase ro in parentTable.Objects)
                ro.IsChildLocked = value;
        }
    }
    #endregion

    /// <summary>
    /// バーコードオブジェクト
    /// </summary>
    /// <param name="p"></param>
    public RObjTableChildBarcode(RGraphPaperPanel p, RObjTable t)
        : base(p)
    {
        // The table reference is needed later by IsLocked. selectColorBk takes whatever
        // SelectColor holds at this point and keeps it as the fallback colour.
        this.parentTable = t;
        this.selectColorBk = this.SelectColor;
        this.FocusColor = this.SelectColor;

        this.ObjName = "ﾊﾞｰｺｰﾄﾞ";
        this.LeftLine = RObjShape.EnumLineStyle.Solid;
        this.TopLine = RObjShape.EnumLineStyle.Solid;
        this.RightLine = RObjShape.EnumLineStyle.Solid;
        this.BottomLine = RObjShape.EnumLineStyle.Solid;
    }

    #region "IEquatable<RObjTableChildBarcode> メンバ"
    public bool Equals(RObjTableChildBarcode other)
    {
        if (other == null)
            return false;
        if (!base.Equals(other))
            return false;

        // Colours are compared by ToArgb, so a named colour and an ARGB colour with the same
        // channels count as equal, which Color.Equals would not allow.
        if (other.IsDrawTableFocus.Equals(this.isDrawTableFocus) &&
            other.IsDrawTableSelect.Equals(this.isDrawTableSelect) &&
            other.TableFocusColor.ToArgb() == this.tableFocusColor.ToArgb() &&
            other.TableSelectColor.ToArgb() == this.tableSelectColor.ToArgb()
            )
            return true;
        else
            return false;
    }

    //継承したObjectのメソッド
    public override bool Equals(object obj)
    {
        // The runtime types must match exactly, so a subclass instance never equals this type,
        // even with the same fields.
        if (obj == null || this.GetType() != obj.GetType())
            return false;
        return this.Equals((RObjTableChildBarcode)obj);
    }
    /// <summary>
    /// GetHashCode・・・ハッシュコードを返す
    /// </summary>
    /// <returns>ハッシュコード</returns>
    public override int GetHashCode()
    {
        return base.GetHashCode() ^
            this.isDrawTableFocus.GetHashCode() ^
            this.isDrawTableSelect.GetHashCode() ^
            this.tableFocusColor.ToArgb().GetHashCode() ^
            this.tableSelectColor.ToArgb().GetHashCode();
    }
    #endregion

    public override void Assign(RObjBase obj)
    {
        base.Assign(obj);

        if (obj is RObjTableChildBarcode)
        {
            // Values are copied from this object into obj. Setting the flags through obj's
            // properties makes obj recompute its FocusColor from obj's own saved colour.
            RObjTableChildBarcode o = (RObjTableChildBarcode)obj;
            o.IsDrawTableFocus = isDrawTableFocus;
            o.IsDrawTableSelect = isDrawTableSelect;
            o.TableFocusColor = tableFocusColor;
            o.TableSelectColor = tableSelectColor;
        }
    }

    public override System.Collections.ArrayList SaveData()
    {
        System.Collections.ArrayList alp = base.SaveData();
        alp.Add(this.isDrawTableFocus);
        alp.Add(this.isDrawTableSelect);
        // Colours are stored as Int32 ARGB values. For example, the default focus colour
        // FromArgb(255, 0, 0) is saved as -65536 (0xFFFF0000).
        alp.Add(this.tableFocusColor.ToArgb());
        alp.Add(this.tableSelectColor.ToArgb());
        return alp;
    }

    public override int LoadData(string filever, System.Collections.ArrayList al)
    {
        // base.LoadData returns the index just past the base items, so reading continues in the
        // same order that SaveData wrote.
        int i = base.LoadData(filever, al);
        // The fields are assigned directly instead of through the setters, so FocusColor is not
        // recomputed from the loaded flags.
        this.isDrawTableFocus = (System.Boolean)al[i++];
        this.isDrawTableSelect = (System.Boolean)al[i++];
        // The version strings are compared with CompareTo. "8.00" or later reads Int32 ARGB
        // values, while an earlier file such as "7.50" holds Color objects in the list and takes
        // the else branch.
        if (filever.CompareTo("8.00") >= 0)
        {
            this.tableFocusColor = Color.FromArgb((Int32)al[i++]);
            this.tableSelectColor = Color.FromArgb((Int32)al[i++]);
        }
        else
        {
            this.tableFocusColor = (Color)al[i++];
            this.tableSelectColor = (Color)al[i++];
        }
        // The next unread index is returned so that the caller can keep reading from the same
        // list.
        return i;
    }
}
