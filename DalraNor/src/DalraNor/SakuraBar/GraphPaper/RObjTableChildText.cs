/*
 * A text cell for a table that starts with direct data and solid borders. It adds table focus and
 * select drawing through two flags that set the inherited FocusColor, choosing between the table
 * colours and the SelectColor captured at construction. Setting IsLocked locks the parent table
 * and marks each of its objects as child-locked. Equality, hashing, Assign, SaveData and LoadData
 * wrap the base versions and add the same four fields in one fixed order that save and load share.
 */
using System;
using System.Collections;
using System.Drawing;

namespace DalraNor.SakuraBar.GraphPaper;
/// <summary>
/// 文字列オブジェクト
/// </summary>
public class RObjTableChildText : RObjText, IRObjTableChild, System.IEquatable<RObjTableChildText>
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
            // Focus outranks select, and the saved selectColorBk is shown only when both flags are
            // false.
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
            // The lock goes through the table. The parent is locked and every object in it gets
            // IsChildLocked, so the cells move as one. A null parentTable throws.
            this.parentTable.IsLocked = value;
            foreach (RObjBase ro in parentTable.Objects)
                ro.IsChildLocked = value;
        }
    }
    #endregion

    /// <summary>
    /// 文字列オブジェクト
    /// </summary>
    /// <param name="p"></param>
    public RObjTableChildText(RGraphPaperPanel p, RObjTable t)
        : base(p)
    {
        // selectColorBk captures SelectColor at construction, and the flag setters fall back to
        // that value. FocusColor starts equal to it.
        this.parentTable = t;
        this.selectColorBk = this.SelectColor;
        this.FocusColor = this.SelectColor;

        this.ObjName = "ﾃｷｽﾄ";
        this.UseData = EnumUseData.DirectData;
        this.LeftLine = RObjShape.EnumLineStyle.Solid;
        this.TopLine = RObjShape.EnumLineStyle.Solid;
        this.RightLine = RObjShape.EnumLineStyle.Solid;
        this.BottomLine = RObjShape.EnumLineStyle.Solid;
    }

    #region "IEquatable<RObjTableChildText> メンバ"
    public bool Equals(RObjTableChildText other)
    {
        if (other == null)
            return false;
        if (!base.Equals(other))
            return false;

        // Colours are compared by ARGB value rather than with Color.Equals, so a named colour
        // equals an unnamed one with the same channels.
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
        // Only objects whose runtime type is exactly this class can be equal, so subclasses are
        // excluded.
        if (obj == null || this.GetType() != obj.GetType())
            return false;
        return this.Equals((RObjTableChildText)obj);
    }
    public override int GetHashCode()
    {
        // The base hash is XORed with the four table fields that Equals adds.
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

        if (obj is RObjTableChildText)
        {
            // Values flow from this object into obj. obj's flag setters recompute obj's FocusColor
            // from obj's own saved colour.
            RObjTableChildText o = (RObjTableChildText)obj;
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
        alp.Add(this.tableFocusColor.ToArgb());
        // Colours are written as Int32 ARGB values. For example, FromArgb(255, 0, 0) is written as
        // -65536.
        alp.Add(this.tableSelectColor.ToArgb());
        return alp;
    }

    public override int LoadData(string filever, System.Collections.ArrayList al)
    {
        // Reading starts at the index the base returns, matching the order that SaveData appended.
        int i = base.LoadData(filever, al);
        // The fields are set without their setters, so FocusColor is not recalculated.
        this.isDrawTableFocus = (System.Boolean)al[i++];
        this.isDrawTableSelect = (System.Boolean)al[i++];
        // The version strings are compared with CompareTo. "8.00" or later reads ARGB integers,
        // and earlier versions read stored Color objects.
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
        // The index after the last value read is returned so the caller can go on from there.
        return i;
    }
}
