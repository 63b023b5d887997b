/*
 * Holds a barcode's size settings in fourteen virtual properties, filled with defaults by the
 * constructor. Equals and GetHashCode cover every property, and Assign copies them all into
 * another instance. SaveData flattens them into an ArrayList in one fixed order. LoadData reads
 * that order back with a running index and skips or defaults fields by the file version string, so
 * the two methods must change together.
 */
using System;
using System.Collections;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.GraphPaper;

/// <summary>
/// バーコードノーマルサイズ共有クラス
/// ver 1.02  セグメント最大数８０
/// </summary>
public class RObjBarcodeSize : IEquatable<RObjBarcodeSize>
{
    /// <summary>
    /// SaveData writes no version, so the caller must pass LoadData the version string; this
    /// constant is not consulted there.
    /// </summary>
    private const string version = "1.02";
    public virtual string Version => version;

    /// <summary>
    /// Backed by int because SaveData stores the kind as a boxed int, and LoadData unboxes that int
    /// straight back into this enum.
    /// </summary>
    public enum EnumSettingKind : int
    {
        Easy, Details, WholeSize
    }

    /// <summary>
    /// 印字方法
    /// </summary>
    public virtual EnumSettingKind SettingKind { get; set; }

    /// <summary>
    /// 簡易指定通し番号
    /// </summary>
    public virtual int EasySize { get; set; }

    /// <summary>
    /// モジュール横幅（1->0.33mm)
    /// </summary>
    public virtual decimal ModuleWidth { get; set; }

    /// <summary>
    /// 全体横幅
    /// </summary>
    public virtual decimal WholeSize { get; set; }

    /// <summary>
    /// バーコード全体の高さ[mm](-1–> to value)
    /// </summary>
    public virtual decimal BacodeHeight { get; set; }

    /// <summary>
    /// バーコード境界線の逢隔[mm]　1D
    /// </summary>
    public virtual decimal SeparatorHeight { get; set; }

    /// <summary>
    /// バーコードの高さ[mm](-1–> to value)　2D
    /// </summary>
    public virtual decimal Bacode2DHeight { get; set; }

    /// <summary>
    /// バーコードアスペクト比（２次元バーコード用） 分離　上下間
    /// </summary>
    public virtual decimal StackSeparatorHeight { get; set; }

    /// <summary>
    /// バーコードアスペクト比（２次元バーコード用） 分離　単位(pt->mm) 高さ
    /// </summary>
    public virtual decimal StackHeight { get; set; }

    /// <summary>
    /// セグメント数（２次元バーコード用）
    /// 80まで
    /// </summary>
    public virtual int Seguments { get; set; }

    /// <summary>
    /// 修整係数
    /// </summary>
    public virtual decimal NW { get; set; }

    /// <summary>
    /// バーの逢隔　オリジナルではない
    /// </summary>
    public virtual decimal Gap { get; set; }

    /// <summary>
    /// Correction Level  0:5%,1:10%,2:15%,3:25%
    /// </summary>
    public virtual int Correct { get; set; }

    /// <summary>
    /// クワイエットゾーン mm 2009.09.18 
    /// </summary>
    public virtual decimal QuietZone { get; set; }

    /// <summary>
    /// A fresh instance starts in Easy mode with a 0.33 mm module and a 26.57 mm height in all four
    /// height fields; LoadData overwrites only the fields the file version carries.
    /// </summary>
    public RObjBarcodeSize()
    {
        SettingKind = EnumSettingKind.Easy;   // 2009.09.15
        EasySize = 0;
        ModuleWidth = (decimal)0.33;
        WholeSize = (decimal)32.0;
        BacodeHeight = (decimal)26.57;
        SeparatorHeight = (decimal)0.33;
        Bacode2DHeight = (decimal)26.57; // 2009.09.15
        StackHeight = (decimal)26.57;
        StackSeparatorHeight = (decimal)26.57;
        Seguments = 0;
        NW = (decimal)2.5;
        Gap = (decimal)0.33;   // 2009.07.29
        Correct = 0;  //  0:5%,1:10%,2:15%,3:25%
        QuietZone = (decimal)0.0; // mm
    }

    /// <summary>
    /// Compares all fourteen properties with value equality, so a decimal saved as 0.330 still
    /// equals 0.33. There is no type check here, so a derived instance matches on these fields
    /// alone.
    /// </summary>
    public bool Equals(RObjBarcodeSize other)
    {
        if (other == null)
        {
            return false;
        }
        if (true
              && other.SettingKind.Equals(this.SettingKind)
              && other.EasySize.Equals(this.EasySize)
              && other.ModuleWidth.Equals(this.ModuleWidth)
              && other.WholeSize.Equals(this.WholeSize)
              && other.BacodeHeight.Equals(this.BacodeHeight)
              && other.SeparatorHeight.Equals(this.SeparatorHeight)
              && other.Bacode2DHeight.Equals(this.Bacode2DHeight)
              && other.StackSeparatorHeight.Equals(this.StackSeparatorHeight)
              && other.StackHeight.Equals(this.StackHeight)
              && other.Seguments.Equals(this.Seguments)
              && other.NW.Equals(this.NW)
              && other.Gap.Equals(this.Gap)
              && other.Correct.Equals(this.Correct)
              && other.QuietZone.Equals(this.QuietZone)
              )
        {
            return true;
        }
        return false;
    }

    public override bool Equals(Object obj)
    {
        // The override demands identical runtime types before delegating, so through object.Equals
        // a derived instance never equals a base one.
        if (obj == null || GetType() != obj.GetType())
        {
            return false;
        }
        return Equals((RObjBarcodeSize)obj);
    }

    /// <summary>
    /// XOR of every field's hash keeps equal objects on equal hashes. Equal fields cancel each
    /// other, though: the default ModuleWidth and Gap are both 0.33 and together contribute zero.
    /// </summary>
    public override int GetHashCode()
    {
        return this.SettingKind.GetHashCode()
               ^ this.EasySize.GetHashCode()
               ^ this.ModuleWidth.GetHashCode()
               ^ this.WholeSize.GetHashCode()
               ^ this.BacodeHeight.GetHashCode()
               ^ this.SeparatorHeight.GetHashCode()
               ^ this.Bacode2DHeight.GetHashCode()
               ^ this.StackSeparatorHeight.GetHashCode()
               ^ this.StackHeight.GetHashCode()
               ^ this.Seguments.GetHashCode()
               ^ this.NW.GetHashCode()
               ^ this.Gap.GetHashCode()
               ^ this.Correct.GetHashCode()
               ^ this.QuietZone.GetHashCode()
            ;
    }

    /// <summary>
    /// バーコードサイズのコピー
    /// </summary>
    /// <param name="obj"></param>
    public virtual void Assign(RObjBarcodeSize obj)
    {
        // Copies from this instance into the argument, so the target is obj and not this; a null
        // obj throws on the first assignment.
        obj.SettingKind = this.SettingKind;
        obj.EasySize = this.EasySize;
        obj.ModuleWidth = this.ModuleWidth;
        obj.WholeSize = this.WholeSize;
        obj.BacodeHeight = this.BacodeHeight;
        obj.SeparatorHeight = this.SeparatorHeight;
        obj.Bacode2DHeight = this.Bacode2DHeight;
        obj.StackSeparatorHeight = this.StackSeparatorHeight;
        obj.StackHeight = this.StackHeight;
        obj.Seguments = this.Seguments;
        obj.NW = this.NW;
        obj.Gap = this.Gap;
        obj.Correct = this.Correct;
        obj.QuietZone = this.QuietZone;
    }

    /// <summary>
    /// 保存データ
    /// </summary>
    /// <returns></returns>
    public virtual ArrayList SaveData()
    {
        // The order of these fourteen entries is the file format that LoadData expects, each entry
        // being a boxed int or decimal.
        ArrayList al = new ArrayList();

        al.Add((int)SettingKind);
        al.Add(EasySize);
        al.Add(ModuleWidth);
        al.Add(WholeSize);
        al.Add(BacodeHeight);
        al.Add(SeparatorHeight);
        al.Add(Bacode2DHeight);
        al.Add(StackSeparatorHeight);
        al.Add(StackHeight);
        al.Add(Seguments);
        al.Add(NW);
        al.Add(Gap);
        al.Add(Correct);
        al.Add(QuietZone);

        return al;
    }

    /// <summary>
    /// Each cast unboxes, so an entry must be the exact type read here; an int where a decimal is
    /// expected throws InvalidCastException. A short list throws ArgumentOutOfRangeException.
    /// </summary>
    public virtual void LoadData(string filever, ArrayList al)
    {
        var c = 0;
        SettingKind = (EnumSettingKind)al[c++];
        EasySize = (int)al[c++];
        ModuleWidth = (decimal)al[c++];
        // Compares the layout file's version, which RObjBarcode.LoadData passes on, as text. For
        // example, "1.01" sorts below "2.00", so WholeSize is not read and keeps its current
        // value, 32.0 on a new instance.
        if (filever.CompareTo("2.00") >= 0)
        {
            WholeSize = (decimal)al[c++];
        }
        BacodeHeight = (decimal)al[c++];
        // Versions 1.00 and 1.01 stored none of the next five values, so none are consumed from
        // the list; Seguments becomes 22 instead of the constructor's 0.
        if (filever == "1.00" || filever == "1.01")
        {
            SeparatorHeight = 0M;
            Bacode2DHeight = 0M;
            StackSeparatorHeight = 0M;
            StackHeight = 0M;
            Seguments = 22;
        }
        else
        {
            SeparatorHeight = (decimal)al[c++];
            Bacode2DHeight = (decimal)al[c++];
            StackSeparatorHeight = (decimal)al[c++];
            StackHeight = (decimal)al[c++];
            Seguments = (int)al[c++];
        }
        // These four are read in every version, at an index that shifts by the skipped fields
        // above.
        NW = (decimal)al[c++];
        Gap = (decimal)al[c++];
        Correct = (int)al[c++];
        // Entries beyond this index are ignored.
        QuietZone = (decimal)al[c++];
    }
}
