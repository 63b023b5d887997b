/*
 * A QR code cell inside a table, with table focus and select drawing layered on the inherited
 * FocusColor. The two flag setters choose FocusColor from the flags, the table colours and the
 * SelectColor saved by the constructor. The lock setter reaches out to the parent table and all of
 * its objects. Comparison, copying, saving and loading all extend the base behaviour with the same
 * four fields, and load must read them in the order save appends them.
 */
using System;
using System.Drawing;

namespace DalraNor.SakuraBar.GraphPaper;
/// <summary>
/// QRコードオブジェクト
/// </summary>
public class RObjTableChildQR : RObjQR, IRObjTableChild, System.IEquatable<RObjTableChildQR>
{
    /// <summary>
    /// 親となるテーブル
    /// </summary>
    private RObjTable parentTable;

    /// <summary>
    /// 色
    /// </summary>
    private Color selectColorBk;

    private const string version = "1.00";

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
            // With both flags true, the focus colour is chosen. selectColorBk is used only when
            // neither flag is set.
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
            // Locking one cell locks the whole table: the parent gets IsLocked and every object in
            // parentTable.Objects gets IsChildLocked. This needs a non-null parentTable.
            this.parentTable.IsLocked = value;
            foreach (RObjBase ro in parentTable.Objects)
                ro.IsChildLocked = value;
        }
    }
    #endregion

    /// <summary>
    /// QRコードオブジェクト
    /// </summary>
    /// <param name="p"></param>
    public RObjTableChildQR(RGraphPaperPanel p, RObjTable t)
        : base(p)
    {
        // selectColorBk holds SelectColor as it is when the cell is built, and the flag setters
        // return to that value. FocusColor starts out equal to it.
        this.parentTable = t;
        this.selectColorBk = this.SelectColor;
        this.FocusColor = this.SelectColor;

        this.ObjName = "QR";
        this.LeftLine = RObjShape.EnumLineStyle.Solid;
        this.TopLine = RObjShape.EnumLineStyle.Solid;
        this.RightLine = RObjShape.EnumLineStyle.Solid;
        this.BottomLine = RObjShape.EnumLineStyle.Solid;
    }

    #region "IEquatable<RObjTableChildQR> メンバ"
    public bool Equals(RObjTableChildQR other)
    {
        if (other == null)
            return false;
        if (!base.Equals(other))
            return false;

        // ToArgb compares only the channel values, so Color.Red and FromArgb(255, 0, 0) are
        // treated as the same colour.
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
        // An exact GetType match is required, so a derived instance is never equal to this class,
        // even with matching fields.
        if (obj == null || this.GetType() != obj.GetType())
            return false;
        return this.Equals((RObjTableChildQR)obj);
    }
    /// <summary>
    /// GetHashCode・・・ハッシュコードを返す
    /// </summary>
    /// <returns>ハッシュコード</returns>
    public override int GetHashCode()
    {
        // The base hash is XORed with the four table fields that Equals also compares.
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

        if (obj is RObjTableChildQR)
        {
            // The direction is this object into obj. obj's setters refresh obj's FocusColor using
            // obj's selectColorBk.
            RObjTableChildQR o = (RObjTableChildQR)obj;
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
        // Saved as Int32 ARGB values. The default select colour FromArgb(255, 128, 128) becomes
        // 0xFFFF8080, which is -32640 as a signed integer.
        alp.Add(this.tableFocusColor.ToArgb());
        alp.Add(this.tableSelectColor.ToArgb());
        return alp;
    }

    public override int LoadData(string filever, System.Collections.ArrayList al)
    {
        // The base returns the index after its own items, and the four table fields follow in the
        // same order as SaveData.
        int i = base.LoadData(filever, al);
        // Loading assigns the fields directly, so the setters do not run and FocusColor is left
        // unchanged.
        this.isDrawTableFocus = (System.Boolean)al[i++];
        this.isDrawTableSelect = (System.Boolean)al[i++];
        // The file version is compared as a string with CompareTo. "8.00" and later expect Int32
        // ARGB values, while older files store Color objects directly.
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
        // The index past the last item read is returned so that reading can continue from there.
        return i;
    }
}
