/*
 * Holds the settings of one barcode element on a layout page: the symbology plus its option, which
 * together select one of the flat barcode kinds, and a separate size record for every kind, so
 * switching symbology does not lose earlier sizes. The properties ending in Code, CheckDigit or
 * String with the parser prefix turn the stored settings into the values handed to the drawing
 * code. DrawData, GetData and the data-2 getters reshape the text for particular symbologies.
 * SaveData and LoadData write and read the fields as one flat list in a fixed order that must
 * match between them, and LoadData branches on the file version string. Paint layers the
 * background, the barcode or placeholder text, shapes, frame and focus, and DrawBarcode picks
 * screen or printer rendering.
 */
using System;
using System.Drawing;
using System.Collections;
using CustomClass;
using static CustomClass.RResolution;
using System.Drawing.Drawing2D;
using DalraNor.SakuraBar;
namespace DalraNor.SakuraBar.GraphPaper
{
	/// <summary>
	/// Extends the shape element with barcode settings. Every setting that affects output is
	/// handled by Equals, GetHashCode, Assign, SaveData and LoadData, so a new field has to be
	/// added to all of them to keep copies, comparisons and saved files consistent.
	/// </summary>
	public class RObjBarcode : RObjShape, IEquatable<RObjBarcode>
	{
		#region ÇcÇeÇrÇoç\ë¢ëÃ
		/// <summary>
		/// äÑÇËêUÇËï˚å¸
		/// </summary>
		public enum EnumRotation
		{
			/// <summary>
			/// Numbering starts at 1, so R90 is 2 and R270 is 4. SaveData stores the numeric value
			/// and LoadData casts it back, so renumbering would misread saved layouts.
			/// </summary>
			None = 1,
			R90,
			R180,
			R270,
		}
		#endregion

		#region íËêî
		/// <summary> Ç‘ÇÒÇ‹Ç§ÇÃCÇeÇrÇvegçÏê¨ÉoÅ[ÉWÉáÉì </summary>
		private const string version = "8.00";
		/// <summary> JANÉoÅ[ÉRÅ[ÉhÉÇÉWÉÖÅ[Éã </summary>
		public const decimal MODULE_WIDTH_JAN = 0.33M;
		/// <summary> UPCÉoÅ[ÉRÅ[ÉhÉÇÉWÉÖÅ[Éã </summary>
		public const decimal MODULE_WIDTH_UPC = 0.33M;
		/// <summary> ITFÉoÅ[ÉRÅ[ÉhÉÇÉWÉÖÅ[Éã </summary>
		public const decimal MODULE_WIDTH_ITF = 0.254M;
		/// <summary> ITF14ÉoÅ[ÉRÅ[ÉhÉÇÉWÉÖÅ[Éã </summary>
		public const decimal MODULE_WIDTH_ITF14 = 1.016M;
		/// <summary> NW7ÉoÅ[ÉRÅ[ÉhÉÇÉWÉÖÅ[Éã </summary>
		public const decimal MODULE_WIDTH_NW7 = 0.254M;
		/// <summary> CODE39ÉoÅ[ÉRÅ[ÉhÉÇÉWÉÖÅ[Éã </summary>
		public const decimal MODULE_WIDTH_CODE39 = 0.254M;
		/// <summary> CODE128ÉoÅ[ÉRÅ[ÉhÉÇÉWÉÖÅ[Éã </summary>
		public const decimal MODULE_WIDTH_CODE128 = 0.254M;
		/// <summary> MEDICALï‚âzÉoÅ[ÉRÅ[ÉhÉÇÉWÉÖÅ[Éã </summary>
		public const decimal MODULE_WIDTH_MEDICAL128 = 0.254M;
		/// <summary> CVSï‚âzÉoÅ[ÉRÅ[ÉhÉÇÉWÉÖÅ[Éã </summary>
		public const decimal MODULE_WIDTH_CVS128 = 0.169M;
		/// <summary> GS1 Databarî»ó·ÉoÅ[ÉRÅ[ÉhÉÇÉWÉÖÅ[Éã </summary>
		public const decimal MODULE_WIDTH_GS1DATABAR = 0.254M;
		/// <summary> GS1 Databarèkè¨ÉoÅ[ÉRÅ[ÉhÉÇÉWÉÖÅ[Éã </summary>
		public const decimal MODULE_WIDTH_GS1LIMITED = 0.254M;
		/// <summary> óHïßÉoÅ[ÉRÅ[ÉhÉÇÉWÉÖÅ[Éã </summary>
		public const decimal MODULE_WIDTH_YUBAR = 0.60M;
		/// <summary> JANÉoÅ[ÉRÅ[ÉhÉoÅ[í∑ </summary>
		public const decimal MODULE_HEIGHT_JAN = 22.83M;
		/// <summary> JAN5Ç¬âıÅ[É_Å[ÉgÉoÅ[ÉRÅ[ÉhÉoÅ[í∑ </summary>
		public const decimal MODULE_HEIGHT_JAN_ADDON5 = 15.00M;
		/// <summary> JAN8ÉoÅ[ÉRÅ[ÉhÉoÅ[í∑ </summary>
		public const decimal MODULE_HEIGHT_JAN8 = 18.23M;
		/// <summary> UPCÉoÅ[ÉRÅ[ÉhÉoÅ[í∑ </summary>
		public const decimal MODULE_HEIGHT_UPC = 22.83M;
		/// <summary> ITFÉoÅ[ÉRÅ[ÉhÉoÅ[í∑ </summary>
		public const decimal MODULE_HEIGHT_ITF = 15.00M;
		/// <summary> ITF14ÉoÅ[ÉRÅ[ÉhÉoÅ[í∑ </summary>
		public const decimal MODULE_HEIGHT_ITF14 = 31.80M;
		/// <summary> NW7ÉoÅ[ÉRÅ[ÉhÉoÅ[í∑ </summary>
		public const decimal MODULE_HEIGHT_NW7 = 15.00M;
		/// <summary> CODE39ÉoÅ[ÉRÅ[ÉhÉoÅ[í∑ </summary>
		public const decimal MODULE_HEIGHT_CODE39 = 15.00M;
		/// <summary> CODE128ÉoÅ[ÉRÅ[ÉhÉoÅ[í∑ </summary>
		public const decimal MODULE_HEIGHT_CODE128 = 15.00M;
		/// <summary> MEDICALï‚âzÉoÅ[ÉRÅ[ÉhÉoÅ[í∑ </summary>
		public const decimal MODULE_HEIGHT_MEDICAL128 = 20.00M;
		/// <summary> CVSï‚âzÉoÅ[ÉRÅ[ÉhÉoÅ[í∑ </summary>
		public const decimal MODULE_HEIGHT_CVS128 = 10.00M;
		#endregion

		#region ÉÅÉìÉoïœêî
		/// <summary> ÉoÅ[ÉRÅ[ÉhÉTÉCÉY </summary>
		private RObjBarcodeSize[] barcodeSize = new RObjBarcodeSize[(int)REnum.EnumBarcodes.MAXLENGTH];
		/// <summary> ÉoÅ[ÉRÅ[ÉhéÌóﬁ </summary>
		private REnum.EnumBarcode barcode;
		/// <summary> ÉoÅ[ÉRÅ[ÉhÉIÉvÉVÉáÉì </summary>
		private int barcodeOption;
		/// <summary> É`ÉFÉbÉNÉfÉWÉbÉg(JAN.UPC.ITF.NW7.CODE39) </summary>
		private int checkDigit;
		/// <summary> スタートコード(NW7,CODE39) </summary>
		private int startCode = -1;
		/// <summary> ストップコード(NW7,CODE39) </summary>
		private int stopCode = -1;
		/// <summary> AI(ÇiÇrÇPÇQÇWâ¬ïœ) </summary>
		private string[] ai = {"01"};
		/// <summary> ТÉfÅ[É^2 </summary>
		private string data2 = "";
		/// <summary> èâä˙íl÷ÉfÅ[É^2 </summary>
		private string autoNumberData2 = "";
		/// <summary> äÑÇËêUÇËï˚å¸ </summary>
		private EnumRotation rotate = EnumRotation.None;
		/// <summary> ÉoÅ[ÉRÅ[ÉhÇÃà íu </summary>
		private ContentAlignment barcodeAlign = ContentAlignment.TopLeft;
		/// <summary> ï∂éöóÒÇÃï\é¶ </summary>
		private int underString;
		/// <summary> ÉoÅ[ÉRÅ[Éhâ∫ê≥íËÇÃâ¡çHï∂éöóÒÉtÉHÉìÉg </summary>
		private Font underStringFont;
		/// <summary> ÉoÅ[ÉRÅ[Éhâ∫ê≥íËÇÃï∂éöóÒà íu </summary>
		private int underStringAlign;
		/// <summary> ÉoÅ[ÉRÅ[ÉhâESSÉXÉ^Å[Ég/ÉXÉgÉbÉvÉfÅ[É^</summary>
		private bool isSSInData;
		/// <summary> ÉtÉãÉâÉCÉìÉoÅ[ÉRÅ[Éh </summary>
		private bool isFullData;
		/// <summary> ÉoÅ[ÉRÅ[Éhâ∫ê≥íËÉfÅ[É^Êñì¸óÕå¿äE </summary>
		private int dataInputLength;
		/// <summary> ÉoÅ[ÉRÅ[Éhâ∫ê≥íËUnicodeÉfÅ[É^ </summary>
		private decimal underStringPosY = new decimal(0.5);
		/// <summary> ÉoÅ[ÉRÅ[Éhâ∫ê≥íËï∂éöóÒâESS </summary>
		private bool isDispUnderStringSS = true;
		/// <summary> ÉtÉâÉbÉgÉoÅ[ÉRÅ[Éh </summary>
		private bool isFlatBarcode;
		#endregion

		#region ÉvÉçÉpÉeÉB
		/// <summary> ÉoÅ[ÉWÉáÉì </summary>
		public string Version
		{
			// The same constant is the threshold LoadData compares file versions against to choose
			// the current list layout for the AI array and the caption font.
			get{return version;}		// get:ÉoÅ[ÉWÉáÉìèÓïÒóp
		}
    /// <summary>
    /// IDÇÃéÊìæ/ê›íË
    /// </summary>
    public override int Id
    {
      get { return base.Id; }
      set { base.Id = value; }
    }
    /// <summary> éÌóﬁñº </summary>
    public override string KindName
		{
			// Fixed display name of this element kind, returned regardless of any setting.
			get{return "ﾊﾞｰｺｰﾄﾞ";}	// get:éÌóﬁñºèÓïÒóp
		}
		/// <summary> ÉoÅ[ÉRÅ[ÉhÇÃéÌóﬁ </summary>
		public virtual REnum.EnumBarcode Barcode
		{
			get	{return barcode;}
			set	{barcode = value;}
		}
		/// <summary> ÉoÅ[ÉRÅ[ÉhÇÃÉIÉvÉVÉáÉì </summary>
		public virtual int BarcodeOption
		{
			get	{return barcodeOption;}	// get:JANÉoÅ[ÉRÅ[ÉhOption
			set	{barcodeOption = value;}	// set:JANÉoÅ[ÉRÅ[ÉhOption
		}
		/// <summary> ÉoÅ[ÉRÅ[ÉhÇéÊìæÇ∑ÇÈ </summary>
		public virtual REnum.EnumBarcodes GetBarcodeType
		{
			get
			{
				// Flattens the symbology and its option into one kind that indexes barcodeSize;
				// for example GS1_128 with option 2 yields SSCC. An option outside a symbology's
				// listed range, or a symbology with no case, leaves the starting JAN13, so the
				// JAN13 size slot is then used.
				REnum.EnumBarcodes type = REnum.EnumBarcodes.JAN13;
				switch(barcode)
				{
					case REnum.EnumBarcode.JAN:
						if(barcodeOption == 0) type = REnum.EnumBarcodes.JAN13;
						else if(barcodeOption == 1) type = REnum.EnumBarcodes.JAN13ADDON;
						else if(barcodeOption == 2) type = REnum.EnumBarcodes.JAN8;
						break;
					case REnum.EnumBarcode.UPC:
						if(barcodeOption == 0) type = REnum.EnumBarcodes.UPC_A;
						else if(barcodeOption == 1) type = REnum.EnumBarcodes.UPC_E;
						break;
					case REnum.EnumBarcode.ITF:
						if(barcodeOption == 0) type = REnum.EnumBarcodes.ITF;
						else if(barcodeOption == 1) type = REnum.EnumBarcodes.ITF14;
						break;
					case REnum.EnumBarcode.NW7:
						type = REnum.EnumBarcodes.NW7;
						break;
					case REnum.EnumBarcode.CODE39:
						type = REnum.EnumBarcodes.CODE39;
						break;
					case REnum.EnumBarcode.CODE128:
						type = REnum.EnumBarcodes.CODE128;
						break;
					case REnum.EnumBarcode.GS1_128:
						if(barcodeOption == 0) type = REnum.EnumBarcodes.MEDICAL128;
						else if(barcodeOption == 1) type = REnum.EnumBarcodes.CONVENIENCE128;
						else if(barcodeOption == 2) type = REnum.EnumBarcodes.SSCC;
						else if(barcodeOption == 3) type = REnum.EnumBarcodes.AUTO128;
						break;
					case REnum.EnumBarcode.GS1DATABAR:
						if(barcodeOption == 0) type = REnum.EnumBarcodes.GS1DATABAR;
						else if(barcodeOption == 1) type = REnum.EnumBarcodes.GS1TRUNCATED;
						else if(barcodeOption == 2) type = REnum.EnumBarcodes.GS1STACKED;
						else if(barcodeOption == 3) type = REnum.EnumBarcodes.GS1OMNISTACKED;
						else if(barcodeOption == 4) type = REnum.EnumBarcodes.GS1LIMITED;
						else if(barcodeOption == 5) type = REnum.EnumBarcodes.GS1EXPANDED;
						else if(barcodeOption == 6) type = REnum.EnumBarcodes.GS1EXPSTACKED;
						break;
					case REnum.EnumBarcode.YUBAR:
						type = REnum.EnumBarcodes.YUBAR;
						break;
				}
				return type;
			}
		}
		/// <summary> É`ÉFÉbÉNÉfÉWÉbÉgóLÇËÅAñ≥ÇµÇ»Ç« </summary>
		public virtual int CheckDigit
		{
			get	{return checkDigit;}	// get:É`ÉFÉbÉNÉfÉWÉbÉgóLÇËÅAñ≥ÇµÇ»Ç«
			set
			{
				checkDigit = value;		// set:É`ÉFÉbÉNÉfÉWÉbÉgóLÇËÅAñ≥ÇµÇ»Ç«
			}
		}
    /// <summary> sakurabarparserÇ…ìnÇ∑ÉvÉçÉpÉeÉB </summary>
    public virtual int SakuraCheckDigit
    {
      get
      {
        // Turns the stored check-digit choice into the numeric code passed on to the parser.
        // Symbologies without a case, and unlisted choices for ITF, NW7 and CODE39, return 1. For
        // JAN and UPC every choice above 1 maps to 10, so checkDigit 0 gives 2, 1 gives 11 and 5
        // gives 10.
        int dig = 1;
        switch(barcode)
        {
          case REnum.EnumBarcode.JAN:
          case REnum.EnumBarcode.UPC:
            if(checkDigit == 0) dig = 2;
            else if(checkDigit == 1) dig = 11;
            else dig = 10;
            break;
          case REnum.EnumBarcode.ITF:
            if(checkDigit == 0) dig = 1;
            else if(checkDigit == 1) dig = 2;
            break;
          case REnum.EnumBarcode.NW7:
            if(checkDigit == 0) dig = 1;
            else if(checkDigit == 1) dig = 3;
            else if(checkDigit == 2) dig = 5;
            else if(checkDigit == 3) dig = 6;
            else if(checkDigit == 4) dig = 7;
            else if(checkDigit == 5) dig = 8;
            break;
          case REnum.EnumBarcode.CODE39:
            if(checkDigit == 0) dig = 1;
            else if(checkDigit == 1) dig = 4;
            else if(checkDigit == 2) dig = 9;
            break;
        }
        return dig;
      }
    }
		/// <summary> スタートコード </summary>
		public virtual int StartCode
		{
			get { return startCode; }		// get:スタートコード 
			set { startCode = value; }		// set:スタートコード 
		}
    /// <summary> スタートコード(SakuraBarParser);  </summary>
    public virtual int SakuraStartCode
    {
      get
      {
        // Only NW7 and CODE39 pass their start code on; every other symbology reports -1 whatever
        // startCode holds.
        int stc = -1;
        switch(barcode)
        {
          case REnum.EnumBarcode.NW7:
          case REnum.EnumBarcode.CODE39:
            stc = startCode;
            break;
        }
        return stc;
      }
    }
    /// <summary> スタートコード（SakuraBarParser） </summary>
    public virtual string SakuraStartCodeString
    {
      get
      {
        // startCode is used as a position in this string, so 0 selects its first character and 14
        // its last. The character is returned only for NW7 when start and stop characters are not
        // already part of the data; otherwise the result is empty.
        string codes = "abcdtn*eABCDTNE";
        if(barcode == REnum.EnumBarcode.NW7 && !isSSInData)
        {
          return codes[startCode].ToString();
        }
        return "";
      }
    }
		/// <summary> ストップコード </summary>
		public virtual int StopCode
		{
			get{return stopCode;}	// get:ストップコード(NW7,CODE39)
			set{stopCode = value;}	// set:ストップコード(NW7,CODE39)
		}
    /// <summary> ストップコード(SakuraBarParser)  </summary>
    public virtual string SakuraStopCodeString
    {
      get
      {
        // Same lookup as the start string but indexed by stopCode. CODE39, and NW7 with isSSInData
        // set, both return an empty string.
        string codes = "abcdtn*eABCDTNE";
        if(barcode == REnum.EnumBarcode.NW7 && !isSSInData)
        {
          return codes[stopCode].ToString();
        }
        return "";
      }
    }
		/// <summary> ÉoÅ[ÉRÅ[ÉhâESSÇ•/ÉXÉ^Å[Ég/ÉXÉgÉbÉvÉfÅ[É^ </summary>
		public virtual bool IsSSInData
		{
			get	{return isSSInData;}	// get:ÉoÅ[ÉRÅ[ÉhâESSÉXÉ^Å[Ég/ÉXÉgÉbÉvÉfÅ[É^
			set	{isSSInData = value;}	// set:ÉoÅ[ÉRÅ[ÉhâESSÉXÉ^Å[Ég/ÉXÉgÉbÉvÉfÅ[É^
		}
		/// <summary> ÉtÉãÉâÉCÉìÉoÅ[ÉRÅ[Éh </summary>
		public virtual bool IsFullData
		{
			get { return isFullData; }		// get:ÉtÉãÉâÉCÉìÉoÅ[ÉRÅ[Éh 
			set { isFullData = value; }		// set:ÉtÉãÉâÉCÉìÉoÅ[ÉRÅ[Éh 
		}
		/// <summary> AI(ÇiÇrÇPÇQÇWâ¬ïœ) </summary>
		public virtual string[] AI
		{
			get
			{
				// Returns a copy, so callers cannot change the stored array through the result;
				// the setter, by contrast, keeps the very array it is given.
				return (string[])ai.Clone();		// get:AI(ÇiÇrÇPÇQÇWâ¬ïœ)
			}
			set
			{
				ai = value;		// set:AI(ÇiÇrÇPÇQÇWâ¬ïœ)
			}
		}
		/// <summary> ÉfÅ[É^ÇÃéÊìæ </summary>
		public override string GetData
		{
			get
			{
				// For GS1DATABAR a non-empty data2 is joined with a pipe, so Data "0123" and data2
				// "AB" give "0123|AB". With an empty data2, or any other symbology, the base data
				// is returned unchanged.
				string strData = Data;
				if(barcode == REnum.EnumBarcode.GS1DATABAR && data2.Length > 0) strData += "|" + data2;
				return strData;
			}
		}
		/// <summary> ÉfÅ[É^Ç2ÇÃéÊìæ </summary>
		public override string GetData2
		{
			get
			{
				// Only YUBAR exposes data2 here; GS1DATABAR carries it inside GetData instead.
				if(barcode == REnum.EnumBarcode.YUBAR) return data2;
				return "";			// get:ÉfÅ[É^Ç2ÇÃéÊìæ
			}
		}
		/// <summary> ТÉfÅ[É^2 </summary>
		public virtual string Data2
		{
			get	{return data2;}			// get:ТÉfÅ[É^2
			set	{data2 = value;}		// set:ТÉfÅ[É^2
		}
		/// <summary> Éfê›íËå¿äE </summary>
		public virtual int DataInputLength
		{
			get	{return dataInputLength;}	// get:ÉfÅ[É^Ç2ÇÃêîílå¿äE
			set	{dataInputLength = value;}	// set:ÉfÅ[É^Ç2ÇÃêîílå¿äE
		}
		/// <summary> èâä˙íl÷ÉfÅ[É^2 </summary>
		public virtual string AutoNumberData2
		{
			get	{return autoNumberData2;}	// get:èâä˙íl÷ÉfÅ[É^2
			set	{autoNumberData2 = value;}	// set:èâä˙íl÷ÉfÅ[É^2
		}
		/// <summary> èâä˙íl÷ÉfÅ[É^2ÇÃéÊìæ </summary>
		public override string GetAutoNumberData2
		{
			get
			{
				// Unlike GetData, the pipe is added even when autoNumberData2 is empty, so
				// GS1DATABAR always yields at least "|".
				if(barcode == REnum.EnumBarcode.GS1DATABAR) return "|" + autoNumberData2;
				return "";
			}
		}
		/// <summary> Data2ÅAAutoNumberAdress2óp </summary>
		public override string GetAutoNumberAdress2
		{
			get
			{
				// Only YUBAR exposes the second auto-number value through this getter; every other
				// symbology returns an empty string.
				if(barcode == REnum.EnumBarcode.YUBAR) return autoNumberData2;
				return "";
			}
		}
		/// <summary> äÑÇËêUÇËï˚å¸ </summary>
		public virtual EnumRotation Rotate
		{
			get{return rotate;}			// get:äÑÇËêUÇËï˚å¸
			set{rotate = value;}		// set:äÑÇËêUÇËï˚å¸
		}
		/// <summary> ÉoÅ[ÉRÅ[ÉhÇÃà íu </summary>
		public virtual ContentAlignment BarcodeAlign
		{
			get{return barcodeAlign;}	// get:ÉoÅ[ÉRÅ[ÉhÇÃà íu
			set{barcodeAlign = value;}	// set:ÉoÅ[ÉRÅ[ÉhÇÃà íu
		}
		/// <summary> ï∂éöóÒÇÃï\é¶ </summary>
		public virtual int UnderString
		{
			get{return underString;}
			set
			{
				underString = value;
			}
		}
		/// <summary> ÉoÅ[ÉRÅ[Éhâ∫ê≥íËÇÃâ¡çHï∂éöóÒÉtÉHÉìÉg </summary>
		public virtual Font UnderStringFont
		{
			get
			{
				return underStringFont;		// get:ÉoÅ[ÉRÅ[Éhâ∫ê≥íËÇÃâ¡çHï∂éöóÒÉtÉHÉìÉg
			}
			set
			{
				// The held font is disposed after the replacement is built. The new Font is a
				// separate instance created from value, so this object owns the font it stores
				// while the caller keeps ownership of value.
				Font oldFont = underStringFont;
				underStringFont = new Font(value, value.Style);		// set:ÉoÅ[ÉRÅ[Éhâ∫ê≥íËÇÃâ¡çHï∂éöóÒÉtÉHÉìÉg
				oldFont.Dispose();
			}
		}
		/// <summary> ÉoÅ[ÉRÅ[Éhâ∫ê≥íËÇÃï∂éöóÒà íu </summary>
		public virtual int UnderStringAlign
		{
			get
			{
				return underStringAlign;		// get:ÉoÅ[ÉRÅ[Éhâ∫ê≥íËÇÃï∂éöóÒà íu
			}
			set
			{
				underStringAlign = value;		// set:ÉoÅ[ÉRÅ[Éhâ∫ê≥íËÇÃï∂éöóÒà íu
			}
		}
		/// <summary> ÉoÅ[ÉRÅ[Éhâ∫ê≥íËÇÃUnicodeEditOnÇÃç¿ïW </summary>
		public virtual decimal UnderStringPosY
		{
			get
			{
				// Starts at 0.5 and is set back to 0.5 by SetDefaultUnderString.
				return underStringPosY;		// get:ÉoÅ[ÉRÅ[Éhâ∫ê≥íËÇÃUnicodeEditOnÇÃç¿ïW
			}
			set
			{
				underStringPosY = value;		// set:ÉoÅ[ÉRÅ[Éhâ∫ê≥íËÇÃUnicodeEditOnÇÃç¿ïW
			}
		}
		/// <summary> ÉoÅ[ÉRÅ[Éhâ∫ê≥íËÇÃâESSîªíË </summary>
		public virtual bool IsDispUnderStringSS
		{
			get
			{
				return isDispUnderStringSS;		// get:ÉoÅ[ÉRÅ[Éhâ∫ê≥íËÇÃâESSîªíË
			}
			set
			{
				isDispUnderStringSS = value;		// set:ÉoÅ[ÉRÅ[Éhâ∫ê≥íËÇÃâESSîªíË
			}
		}
		/// <summary> ÉtÉâÉbÉgÉoÅ[ÉRÅ[Éh </summary>
		public virtual bool IsFlatBarcode
		{
			get { return isFlatBarcode; }
			set { isFlatBarcode = value; }
		}
		/// <summary> ï`âÊÉfÅ[É^ </summary>
		public override string DrawData
		{
			get
			{
				// Starts from the base draw text and adjusts it per symbology before it is
				// rendered.
				string data = base.DrawData;
				if(barcode == REnum.EnumBarcode.CODE39 && isSSInData)
				{
					// With start and stop in the data, CODE39 strips one leading and one trailing
					// asterisk, so "*ABC*" becomes "ABC". A lone "*" is emptied by the first test,
					// and the second test then sees an empty string and does nothing.
					if(data.Length > 0 && data[0] == '*') data = data.Substring(1, data.Length-1);
					if(data.Length > 0 && data[data.Length-1] == '*') data = data.Substring(0, data.Length-1);
				}
				else if(barcode == REnum.EnumBarcode.GS1_128 && barcodeOption == 2)
				{
					// Option 2 of GS1_128 is the SSCC kind in GetBarcodeType, and its text gets
					// the "(00)" prefix, so "123" becomes "(00)123".
					data = "(00)" + data;
				}
				return data;
			}
			set{base.DrawData = value;}
		}
		#endregion
		
		#region ÉRÉìÉXÉgÉâÉNÉ^
		/// <summary>
		/// ÉRÉìÉXÉgÉâÉNÉ^
		/// </summary>
    /// <param name="p">äeêe</param>
		public RObjBarcode(RGraphPaperPanel p) : base(p)
		{
			base.Kind = EnumObjectKind.Barcode;
			// The caption font starts at 9 points; SetDefaultUnderString builds the same font
			// again when sizes are cleared.
			underStringFont = new Font("ＭＳ ゴシック", 9);
			// ÉoÅ[ÉRÅ[ÉhÉTÉCÉYÉCÉjÉVÉÉÉâÉCÉY
			for(int i = 0; i < (int)REnum.EnumBarcodes.MAXLENGTH; i++)
			{
				// Each slot is created before SetDefaultBarcodeSize runs, because that method
				// writes straight into barcodeSize[i]. The loop covers every kind from 0 up to but
				// not including Max.
				barcodeSize[i] = new RObjBarcodeSize();
				SetDefaultBarcodeSize((REnum.EnumBarcodes)i);
			}
			// All border, diagonal and circle lines of the base shape are switched off, so a new
			// barcode is drawn without an outline until one is chosen.
			base.LeftLine = RObjShape.EnumLineStyle.None;
			base.TopLine = RObjShape.EnumLineStyle.None;
			base.RightLine = RObjShape.EnumLineStyle.None;
			base.BottomLine = RObjShape.EnumLineStyle.None;
			base.DiagonalTB = RObjShape.EnumLineStyle.None;
			base.DiagonalBT = RObjShape.EnumLineStyle.None;
			base.Circle = RObjShape.EnumLineStyle.None;
		}
		#endregion
		
		#region IEquatableÉÅÉìÉo
		public bool Equals(RObjBarcode other)
		{
			// Compares the base element first, then each barcode setting. The AND chain keeps
			// evaluating after the first mismatch, but once false it can only stay false.
			if(other == null) return false;
			if(!base.Equals(other)) return false;
			bool e = true;
			e = e && other.Barcode.Equals(barcode);
			e = e && other.BarcodeOption.Equals(barcodeOption);
			e = e && other.CheckDigit.Equals(checkDigit);
			e = e && other.StartCode.Equals(startCode);
			e = e && other.StopCode.Equals(stopCode);
			e = e && other.IsSSInData.Equals(isSSInData);
			e = e && other.IsFullData.Equals(isFullData);
			// AI arrays of different length return false at once. Equal lengths are compared entry
			// by entry, so {"01"} and {"01","10"} differ.
			if(other.AI.Length == ai.Length)
			{
				for(int i = 0; i < ai.Length; i++) e = e && other.AI[i].Equals(ai[i]);
			}
			else
			{
				return false;
			}
			e = e && other.Data2.Equals(data2);
			e = e && other.AutoNumberData2.Equals(autoNumberData2);
			e = e && other.DataInputLength.Equals(dataInputLength);
			e = e && other.Rotate.Equals(rotate);
			e = e && other.BarcodeAlign.Equals(barcodeAlign);
			e = e && other.UnderString.Equals(underString);
			// Every size slot is compared, not only the one for the current kind, so two barcodes
			// showing the same symbology still differ if any unused slot differs.
			for(int i=0; i<(int)REnum.EnumBarcodes.MAXLENGTH; i++) e = e && other.GetBarcodeSize((REnum.EnumBarcodes)i).Equals(barcodeSize[i]);
			// Font comparison goes through Font.Equals, which compares by value, so two separately
			// created fonts with the same family, size and style compare equal.
			e = e && other.UnderStringFont.Equals(underStringFont);
			e = e && other.UnderStringAlign.Equals(underStringAlign);
			e = e && other.UnderStringPosY.Equals(underStringPosY);
			e = e && other.IsDispUnderStringSS.Equals(isDispUnderStringSS);
			e = e && other.IsFlatBarcode.Equals(isFlatBarcode);
			return e;
		}
		#endregion

		#region ÉIÅ[ÉuÉâÉCÉhÉÅÉìÉo
		/// <summary>
		/// ìØà”îªíËÅiÉÅÉìÉoïœêîÇÃîªíËÇÃÇ›Åj
		/// </summary> 
		public override bool Equals(object obj)
		{
			if (obj == null)										// çÏê¨Ç≥ÇÍÇƒÇ¢Ç»Ç¢ 
				return false;
			// The exact runtime types must match, so a derived element is never equal to a plain
			// RObjBarcode even when all fields agree.
			if (this.GetType() != obj.GetType())
				return false;
			return Equals((RObjBarcode)obj);
		}
		#endregion

		#region ÉQÉbÉ^Å[ÉZÉbÉ^Å[
		/// <summary>
		/// ÉnÉbÉVÉÖíl
		/// </summary>
		public override int GetHashCode() 
		{
			// Combines the base hash with each field by XOR; the two loops that follow mix in the
			// AI strings and each size slot.
			int h = base.GetHashCode() ^
				barcode.GetHashCode() ^
				barcodeOption.GetHashCode() ^
				checkDigit.GetHashCode() ^
				startCode.GetHashCode() ^
				stopCode.GetHashCode() ^
				isSSInData.GetHashCode() ^
				isFullData.GetHashCode() ^
				data2.GetHashCode() ^
				autoNumberData2.GetHashCode() ^
				dataInputLength.GetHashCode() ^
				rotate.GetHashCode() ^
				barcodeAlign.GetHashCode() ^
				underString.GetHashCode() ^
				barcodeSize.Length.GetHashCode() ^
				underStringFont.GetHashCode() ^
				underStringAlign.GetHashCode() ^
				underStringPosY.GetHashCode() ^
				isDispUnderStringSS.GetHashCode() ^
				isFlatBarcode.GetHashCode();
			for(int i=0; i<ai.Length; i++) h ^= ai[i].GetHashCode();
			for(int i=0; i<(int)REnum.EnumBarcodes.MAXLENGTH; i++) h ^= barcodeSize[i].GetHashCode();
			return h;
		}
		#endregion

		#region ÉÅÉ\ÉbÉh
		#region ÉfÉtÉHÉãÉgÇ…ñﬂÇ∑
		/// <summary>
		/// ÉfÉtÉHÉãÉgÇ…ñﬂÇ∑
		/// </summary>
		/// <param name="index">BarcodeIndex</param>
		private void SetDefaultBarcodeSize(REnum.EnumBarcodes index)
		{
			// Resets one slot to its factory sizes. Only the JAN and UPC kinds set SettingKind;
			// the other kinds keep whatever SettingKind the slot already has.
			int i = (int)index;
			// îªíË
			switch(index)
			{
				case REnum.EnumBarcodes.JAN13:
					barcodeSize[i].SettingKind = RObjBarcodeSize.EnumSettingKind.Easy;
					barcodeSize[i].ModuleWidth = new decimal(0.33);
					barcodeSize[i].BacodeHeight = new decimal(22.83);
					// EasySize 1 matches the 0.33 step at index 1 of GetModuleWidth for the JAN
					// kinds, the same module width set here.
					barcodeSize[i].EasySize = 1;
					break;
				case REnum.EnumBarcodes.JAN13ADDON:
					barcodeSize[i].SettingKind = RObjBarcodeSize.EnumSettingKind.Details;
					barcodeSize[i].ModuleWidth = new decimal(0.33);
					barcodeSize[i].BacodeHeight = new decimal(15.0);
					barcodeSize[i].EasySize = 1;
					break;
				case REnum.EnumBarcodes.JAN8:
					barcodeSize[i].SettingKind = RObjBarcodeSize.EnumSettingKind.Easy;
					barcodeSize[i].ModuleWidth = new decimal(0.33);
					barcodeSize[i].BacodeHeight = new decimal(18.23);
					barcodeSize[i].EasySize = 1;
					break;
				case REnum.EnumBarcodes.UPC_A:
				case REnum.EnumBarcodes.UPC_E:
					barcodeSize[i].SettingKind = RObjBarcodeSize.EnumSettingKind.Easy;
					barcodeSize[i].ModuleWidth = new decimal(0.33);
					barcodeSize[i].BacodeHeight = new decimal(22.83);
					barcodeSize[i].EasySize = 1;
					break;
				case REnum.EnumBarcodes.ITF:
					barcodeSize[i].ModuleWidth = new decimal(0.254);
					barcodeSize[i].BacodeHeight = new decimal(15.0);
					barcodeSize[i].EasySize = 1;
					break;
				case REnum.EnumBarcodes.ITF14:
					barcodeSize[i].ModuleWidth = new decimal(1.016);
					barcodeSize[i].BacodeHeight = new decimal(31.80);
					// EasySize 3 lines up with index 3 of GetModuleWidth for ITF14, which is the
					// same 1.016 width set here. Index 3 of GetBarcodeHeight gives the same 31.80
					// height.
					barcodeSize[i].EasySize = 3;
					break;
				case REnum.EnumBarcodes.NW7:
					barcodeSize[i].ModuleWidth = new decimal(0.254);
					barcodeSize[i].BacodeHeight = new decimal(15.0);
					// NW is set to 2.5 and Gap to 0.254 only for NW7 and CODE39; other kinds leave
					// those values untouched.
					barcodeSize[i].NW = new decimal(2.5);
					barcodeSize[i].Gap = new decimal(0.254);
					barcodeSize[i].EasySize = 1;
					break;
				case REnum.EnumBarcodes.CODE39:
					barcodeSize[i].ModuleWidth = new decimal(0.254);
					barcodeSize[i].BacodeHeight = new decimal(15.0);
					barcodeSize[i].NW = new decimal(2.5);
					barcodeSize[i].Gap = new decimal(0.254);
					barcodeSize[i].EasySize = 1;
					break;
				case REnum.EnumBarcodes.CODE128:
					barcodeSize[i].ModuleWidth = new decimal(0.254);
					barcodeSize[i].BacodeHeight = new decimal(15.0);
					barcodeSize[i].EasySize = 1;
					break;
				case REnum.EnumBarcodes.MEDICAL128:
				case REnum.EnumBarcodes.AUTO128:
				case REnum.EnumBarcodes.SSCC:
					barcodeSize[i].ModuleWidth = new decimal(0.254);
					barcodeSize[i].BacodeHeight = new decimal(20.0);
					barcodeSize[i].EasySize = 1;
					break;
				case REnum.EnumBarcodes.CONVENIENCE128:
					barcodeSize[i].ModuleWidth = new decimal(0.169);
					barcodeSize[i].BacodeHeight = new decimal(10.0);
					// CONVENIENCE128 alone starts at EasySize 0, and its module width is the
					// single fixed 0.169 that GetModuleWidth returns for it.
					barcodeSize[i].EasySize = 0;
					break;
				case REnum.EnumBarcodes.GS1DATABAR:
					barcodeSize[i].ModuleWidth = 0.254M;
					// GS1 heights are multiples of the 0.254 module through CalcHeightGs1DataBar:
					// 33 modules give 8.382, and the 2-module value is 0.508.
					barcodeSize[i].BacodeHeight = CalcHeightGs1DataBar(33);
					barcodeSize[i].StackSeparatorHeight = 0.254M;
					barcodeSize[i].SeparatorHeight = 0.254M;
					barcodeSize[i].Bacode2DHeight = CalcHeightGs1DataBar(2);
					barcodeSize[i].EasySize = 1;
					break;
				case REnum.EnumBarcodes.GS1TRUNCATED:
					barcodeSize[i].ModuleWidth = 0.254M;
					barcodeSize[i].BacodeHeight = CalcHeightGs1DataBar(13);
					barcodeSize[i].StackSeparatorHeight = 0.254M;
					barcodeSize[i].SeparatorHeight = 0.254M;
					barcodeSize[i].Bacode2DHeight = CalcHeightGs1DataBar(2);
					barcodeSize[i].EasySize = 1;
					break;
				case REnum.EnumBarcodes.GS1STACKED:
					barcodeSize[i].ModuleWidth = 0.254M;
					barcodeSize[i].BacodeHeight = CalcHeightGs1DataBar(5);
					barcodeSize[i].StackSeparatorHeight = 0.254M;
					// The stacked kind also gets a separate row height of 7 modules, 1.778, beside
					// its 5-module main height of 1.270.
					barcodeSize[i].StackHeight = CalcHeightGs1DataBar(7);
					barcodeSize[i].SeparatorHeight = 0.254M;
					barcodeSize[i].Bacode2DHeight = CalcHeightGs1DataBar(2);
					barcodeSize[i].EasySize = 1;
					break;
				case REnum.EnumBarcodes.GS1OMNISTACKED:
					barcodeSize[i].ModuleWidth = 0.254M;
					barcodeSize[i].BacodeHeight = CalcHeightGs1DataBar(33);
					barcodeSize[i].StackSeparatorHeight = 0.254M;
					barcodeSize[i].StackHeight = CalcHeightGs1DataBar(33);
					barcodeSize[i].SeparatorHeight = 0.254M;
					barcodeSize[i].Bacode2DHeight = CalcHeightGs1DataBar(2);
					barcodeSize[i].EasySize = 1;
					break;
				case REnum.EnumBarcodes.GS1LIMITED:
					barcodeSize[i].ModuleWidth = 0.254M;
					barcodeSize[i].BacodeHeight = CalcHeightGs1DataBar(10);
					barcodeSize[i].SeparatorHeight = 0.254M;
					barcodeSize[i].Bacode2DHeight = CalcHeightGs1DataBar(2);
					barcodeSize[i].EasySize = 1;
					break;
				case REnum.EnumBarcodes.GS1EXPANDED:
					barcodeSize[i].ModuleWidth = 0.254M;
					barcodeSize[i].BacodeHeight = CalcHeightGs1DataBar(34);
					barcodeSize[i].SeparatorHeight = 0.254M;
					barcodeSize[i].Bacode2DHeight = CalcHeightGs1DataBar(2);
					barcodeSize[i].Seguments = 22;
					barcodeSize[i].EasySize = 1;
					break;
				case REnum.EnumBarcodes.GS1EXPSTACKED:
					barcodeSize[i].ModuleWidth = 0.254M;
					barcodeSize[i].BacodeHeight = CalcHeightGs1DataBar(34);
					barcodeSize[i].StackSeparatorHeight = 0.254M;
					barcodeSize[i].SeparatorHeight = 0.254M;
					barcodeSize[i].Bacode2DHeight = CalcHeightGs1DataBar(2);
					barcodeSize[i].Seguments = 22;
					barcodeSize[i].EasySize = 1;
					break;
				case REnum.EnumBarcodes.YUBAR:
					barcodeSize[i].ModuleWidth = new decimal(0.6);
					barcodeSize[i].EasySize = 1;
					// YUBAR sets no bar height and stores its overall size in WholeSize instead.
					// GetBarcodeHeight has no YUBAR case either.
					barcodeSize[i].WholeSize = new decimal(79.8);
					break;
			}
			// Applied to every kind, including any kind with no case above, so Correct and
			// QuietZone are always zero after a reset.
			barcodeSize[i].Correct = 0;
			barcodeSize[i].QuietZone = decimal.Zero;
		}
		#endregion

		private decimal CalcHeightGs1DataBar(decimal rate)
		{
			// Multiplies the 0.254 module by rate and rounds to three decimals through a text
			// round trip, so 13 becomes 3.302. Formatting and parsing both use the current
			// culture, so the decimal separator matches in both directions.
			return decimal.Parse((0.254M * rate).ToString("0.000"));
		}

		/// <summary>
		/// ÉoÅ[ÉRÅ[Éhâ∫ê≥íËÇÃÉfÉtÉHÉãÉgîªíË
		/// </summary>
		private void SetDefaultUnderString()
		{
			// Restores the caption defaults. The flat-barcode flag becomes true only for JAN with
			// option 1, which is the JAN13ADDON kind.
			underStringFont.Dispose();
			underStringFont = new Font("ＭＳ ゴシック", 9);
			underStringAlign = 0;
			underStringPosY = new decimal(0.5);
			isDispUnderStringSS = true;
			if(barcode == REnum.EnumBarcode.JAN && barcodeOption == 1) isFlatBarcode = true;
			else isFlatBarcode = false;
		}
		/// <summary>
		/// ÉoÅ[ÉRÅ[ÉhÉTÉCÉYÇï`âÊÉoÅ[ÉRÅ[ÉhéÌÇæÇØècì«ÇﬂÇÈÇÊÇ§Ç…ïœçX
		/// </summary>
		public virtual void ClearBarcodeSize()
		{
			// Only the slot of the current kind is reset; sizes kept for other kinds stay as they
			// are. The caption settings are reset along with it.
			SetDefaultBarcodeSize(GetBarcodeType);
			SetDefaultUnderString();
		}
		/// <summary> åªç›ÇÃÉoÅ[ÉRÅ[ÉhÇÃÉÇÉWÉÖÅ[ÉãÉTÉCÉYÅAÉoÅ[ÉRÅ[ÉhçÇÇ≥ÇÉQÉbÉgÇ∑ÇÈ </summary>
		public virtual RObjBarcodeSize GetBarcodeSize()
		{
			// The slot is chosen through GetBarcodeType, so it follows both the symbology and its
			// option.
			return barcodeSize[(int)GetBarcodeType];
		}
		public virtual RObjBarcodeSize GetBarcodeSize(REnum.EnumBarcodes index)
		{
			return barcodeSize[(int)index];
		}
		/// <summary> ÉoÅ[ÉRÅ[ÉhÉTÉCÉYÉZÉbÉgÅAÉÇÉWÉÖÅ[ÉãÉTÉCÉYÅAÉoÅ[ÉRÅ[ÉhçÇÇ≥Çìoò^Ç∑ÇÈ </summary>
		public virtual void SetBarcodeSize(RObjBarcodeSize barSize)
		{
			// Passes the slot for the current kind to barSize.Assign. The Assign of this class
			// writes its own state into its argument.
			barSize.Assign(barcodeSize[(int)GetBarcodeType]);
		}
		/// <summary> ÉoÅ[ÉRÅ[ÉhÉTÉCÉYÉZÉbÉgÅAÉÇÉWÉÖÅ[ÉãÉTÉCÉYÅAÉoÅ[ÉRÅ[ÉhçÇÇ≥Çìoò^Ç∑ÇÈ </summary>
		public virtual void SetBarcodeSize(REnum.EnumBarcodes index, RObjBarcodeSize barSize)
		{
			barSize.Assign(barcodeSize[(int)index]);
		}
		/// <summary> ì¡éÍÇ»ëÂì¸</summary>
		public override void Assign(RObjBase obj)
		{
			// Writes this object's settings into obj rather than reading from it. The cast throws
			// InvalidCastException if obj is not an RObjBarcode.
			base.Assign(obj);
			RObjBarcode b = (RObjBarcode)obj;
			b.Barcode = barcode;
			b.BarcodeOption = barcodeOption;
			b.CheckDigit = checkDigit;
			b.StartCode = startCode;
			b.StopCode = stopCode;
			b.IsSSInData = isSSInData;
			b.IsFullData = isFullData;
			b.AI = (string[])ai.Clone();
			b.Data2 = data2;
			b.DataInputLength = dataInputLength;
			b.AutoNumberData2 = autoNumberData2;
			b.Rotate = rotate;
			b.BarcodeAlign = barcodeAlign;
			// Each size slot is pushed into the target through SetBarcodeSize with an explicit
			// kind, so all slots are transferred, not just the current one.
			for(int i=0; i<(int)REnum.EnumBarcodes.MAXLENGTH; i++) b.SetBarcodeSize((REnum.EnumBarcodes)i, barcodeSize[i]);
			// The target's setter builds its own font instance, so the two objects never share one
			// caption font.
			b.UnderStringFont = underStringFont;
			b.UnderStringAlign = underStringAlign;
			b.UnderString = underString;
			b.UnderStringPosY = underStringPosY;
			b.IsDispUnderStringSS = isDispUnderStringSS;
			b.IsFlatBarcode = isFlatBarcode;
		}

		#region CÇeÇrÇÃÉZÅ[ÉuÅEÉçÅ[Éhó·äQÅAèàóù
		/// <summary>
		/// ÉfÅ[É^ÇÅAíÜêgÇÃÉtÉBÅ[ÉãÉhValueÇÃï∂éöóÒÇÃÉRÉåÉNÉVÉáÉìÇ≈ï‘Ç∑
		/// </summary>
		public override ArrayList SaveData()
		{
			ArrayList al;
			al = base.SaveData();
			// Values are appended after the base fields in a fixed order that LoadData reads back
			// by position. Any change here needs the same change there, at the same place.
			al.Add((int)barcode);
			al.Add(barcodeOption);
			al.Add(checkDigit);
			al.Add(underString);
			al.Add(startCode);
			al.Add(stopCode);
			al.Add(isSSInData);
			al.Add(isFullData);
			// The AI array is written as its length followed by each entry, which is the layout
			// LoadData expects for files at or above the current version.
			al.Add(ai.Length);
			for(int i=0; i<ai.Length; i++) al.Add(ai[i]);
			al.Add(data2);
			al.Add(dataInputLength);
			al.Add(autoNumberData2);
			al.Add((int)rotate);
			al.Add((int)barcodeAlign);
			// ÉoÅ[ÉRÅ[ÉhÉTÉCÉYÉCÉjÉVÉÉÉâÉCÉY
			for(int i=0; i<(int)REnum.EnumBarcodes.MAXLENGTH; i++) al.Add(barcodeSize[i].SaveData());
			// ÉoÅ[ÉRÅ[Éhâ∫ê≥íË
			al.Add(underStringFont.FontFamily.Name);
			// The caption font is stored as family name, style and size rather than as a Font
			// object. The size is a float, and LoadData unboxes it as a float.
			al.Add((int)underStringFont.Style);
			al.Add(underStringFont.Size);
			al.Add(underStringAlign);
			al.Add(underStringPosY);
			al.Add(isDispUnderStringSS);
			al.Add(isFlatBarcode);
			return al;
		}
		/// <summary>
		/// èâä˙âª
		/// </summary>
		public override int LoadData(string filever, ArrayList al)
		{
			// Reads back by position, starting after the entries the base consumed. It returns the
			// index just past the last entry it used, so a derived class can continue from there.
			int i1 = base.LoadData(filever, al);
			barcode = (REnum.EnumBarcode)al[i1++];
			barcodeOption = (int)al[i1++];
			checkDigit = (int)al[i1++];
			underString = (int)al[i1++];
			startCode = (int)al[i1++];
			stopCode = (int)al[i1++];
			// Files of version 1.00 and 1.01 have no start/stop flag entry, so nothing is read and
			// the flag is false.
			if(filever == "1.00" || filever == "1.01") isSSInData = false;
			else isSSInData = (bool)al[i1++];
			isFullData = (bool)al[i1++];
			// Version strings are compared with CompareTo, so "8.00" and later use the
			// length-plus-items layout, while older files hold the AI array as a single string[]
			// entry.
			if(filever.CompareTo(version) >= 0)
			{
				int len = (int)al[i1++];
				ai = new string[len];
				for(int i=0; i<len; i++) ai[i] = (string)al[i1++];
			}
			else
			{
				ai = (string[])al[i1++];
			}
			data2 = (string)al[i1++];
			// The two oldest versions lack dataInputLength and autoNumberData2, so 5 and an empty
			// string are supplied in their place.
			if(filever == "1.00" || filever == "1.01")
			{
				dataInputLength = 5;
				autoNumberData2 = "";
			}
			else
			{
				dataInputLength = (int)al[i1++];
				autoNumberData2 = (string)al[i1++];
			}
			rotate = (EnumRotation)al[i1++];
			barcodeAlign = (ContentAlignment)al[i1++];
			// ÉoÅ[ÉRÅ[ÉhÉTÉCÉYÉCÉjÉVÉÉÉâÉCÉY
			int i2 = (int)REnum.EnumBarcodes.MAXLENGTH;
			// Older files saved fewer size slots: 11 for 1.00 and 1.01, and Max minus 3, 2 or 1
			// for versions below 3.00, 6.00 and 7.00, so "5.10" reads Max minus 2. Slots beyond
			// the count keep the defaults the constructor set, so kinds added later load with
			// factory sizes.
			if(filever == "1.00" || filever == "1.01") i2 = 11;
			else if(filever.CompareTo("3.00") < 0) i2 = (int)REnum.EnumBarcodes.MAXLENGTH - 3;
			else if(filever.CompareTo("6.00") < 0) i2 = (int)REnum.EnumBarcodes.MAXLENGTH - 2;
			else if(filever.CompareTo("7.00") < 0) i2 = (int)REnum.EnumBarcodes.MAXLENGTH - 1;
			for(int i=0; i<i2; i++)
			{
				// Each slot reads its own nested list, so one outer entry is consumed per slot.
				barcodeSize[i].LoadData(filever, (ArrayList)al[i1]);
				i1++;
			}
			// ÉoÅ[ÉRÅ[Éhâ∫ê≥íË
			if(filever.CompareTo(version) >= 0)
			{
				// Current files rebuild the font from its name, size and style.
				string fontname = (string)al[i1++];
				FontStyle fs = (FontStyle)al[i1++];
				float fsize = (float)al[i1++];
				underStringFont.Dispose();
				underStringFont = new Font(fontname, fsize, fs);
			}
			else
			{
				Font fnt;
				if(filever == "1.00")
				{
					// Version 1.00 stored only an integer size, which is applied to the existing
					// font's name and style.
					int i = (int)al[i1++];
					fnt = new Font(underStringFont.Name, (float)i, underStringFont.Style);
				}
				else
				{
					// Other older versions stored a Font object directly.
					fnt = (Font)al[i1++];
				}
				try
				{
					// The loaded font is copied into a new instance, and the temporary one is
					// disposed in finally, even if the copy throws.
					underStringFont.Dispose();
					underStringFont = new Font(fnt, fnt.Style);
				}
				finally
				{
					fnt.Dispose();
				}
			}
			// The trailing caption settings are read in the order SaveData wrote them; i1 then
			// points one past them.
			underStringAlign = (int)al[i1++];
			underStringPosY = (decimal)al[i1++];
			isDispUnderStringSS = (bool)al[i1++];
			isFlatBarcode = (bool)al[i1++];
			return i1;
		}
		public override void Paint(Graphics g, SizeDecimal dpi, SizeDecimal printerDpi, RGraphPaperPanel.EnumDispMode mode)
		{
			// Drawing is layered: background first, then either the placeholder text in
			// VirtualFrame mode or the barcode, then shapes, frame and focus mark. Later layers
			// paint over the barcode.
			base.DrawBackGround(g, dpi, mode);
			if(mode == RGraphPaperPanel.EnumDispMode.VirtualFrame)
			{
				base.DrawText(g, dpi, mode);
			}
			else
			{
				DrawBarcode(g, dpi, printerDpi, mode);
			}
			base.DrawShape(g, dpi, mode);
			base.DrawFrame(g, dpi, mode);
			base.DrawObjectFocus(g, dpi, mode);
		}
		/// <summary>
		/// CÇeÇrÇÃÉOÉâÉtÉBÉbÉNï`âÊÉvÉåÉrÉÖÅ[
		/// </summary>
		/// <returns>Ç»Çµ</returns>
		public virtual void DrawBarcode(Graphics g, SizeDecimal dpi, SizeDecimal printerDpi, RGraphPaperPanel.EnumDispMode mode)
		{
			// VirtualFrame returns before the clip is touched; Paint already draws the placeholder
			// text in that mode.
			if(mode == RGraphPaperPanel.EnumDispMode.VirtualFrame) return;
			// The incoming clip is saved and restored in finally, so the narrowed clip used for
			// the barcode never carries over into the frame and focus drawing.
			RectangleF clip = g.ClipBounds;
			try
			{
				Rectangle rect;
				// Screen modes work from the client rectangle, while Print rebuilds pixel bounds
				// from millimetre positions at the given dpi.
				if(mode != RGraphPaperPanel.EnumDispMode.Print)
				{
					rect = ClientRectangle;
					CalcRectangleAtLine(ref rect, dpi, mode);
					// ÉNÉäÉbÉsÉO
					g.SetClip(RectangleF.Intersect(g.ClipBounds, rect));
					// YUBAR has its own renderer and every other symbology uses the shared one.
					// Both receive this object and read its settings from it.
					if(barcode == REnum.EnumBarcode.YUBAR)
					{
						// óHïß
						RYuBar.DrawPreview(g, rect, dpi, printerDpi, this);
					}
					else
					{
						RSakuraBar.DrawPreview(g, rect, dpi, printerDpi, this);
					}
				}
				else
				{
					int x = RResolution.Mm2PixAtDpi(MMLeft, dpi.Width);
					int y = RResolution.Mm2PixAtDpi(MMTop, dpi.Height);
					// Width and height are the pixel difference between converted edges rather
					// than a converted MMWidth, so the right edge is the rounded position of
					// MMRectangle.Right itself and not the left edge plus a separately rounded
					// width.
					int w = RResolution.Mm2PixAtDpi(MMRectangle.Right, dpi.Width) - x;
					int h = RResolution.Mm2PixAtDpi(MMRectangle.Bottom, dpi.Height) - y;
					// The offsets shift the pixel rectangle, and the matching millimetre offsets
					// shift mmrect, so both descriptions of the area stay aligned for the printer
					// renderer.
					rect = new Rectangle(x + OffsetX, y + OffsetY, w, h);
					RectangleDecimal mmrect = new RectangleDecimal(MMLeft + OffsetMMX,
						MMTop + OffsetMMY, MMWidth, MMHeight);
					// CalcRectangleAtLine then adjusts the rectangle, and the clip is narrowed to
					// it before rendering.
					CalcRectangleAtLine(ref rect, dpi, mode);
					// ÉNÉäÉbÉsÉO
					g.SetClip(RectangleF.Intersect(g.ClipBounds, rect));
					if(barcode == REnum.EnumBarcode.YUBAR)
					{
						// óHïß
						RYuBar.DrawPrinter(g, rect, mmrect, dpi, this);
					}
					else
					{
						RSakuraBar.DrawPrinter(g, rect, mmrect, dpi, this);
					}
				}
			}
			finally
			{
				// ÉNÉäÉbÉsÉOåãâ íºÇ∑
				g.SetClip(clip, CombineMode.Replace);
			}
		}
		#endregion
		#region static
		/// <summary>
		/// ÉoÅ[ÉRÅ[ÉhÉÇÉWÉÖÅ[ÉãÉTÉCÉYÇ™èâä˙íl
		/// </summary>
		public static decimal GetModuleWidth(REnum.EnumBarcodes barcode, int index)
		{
			// äeÉoÅ[ÉRÅ[ÉhÇ≤Ç∆Ç…ÅAÉÇÉWÉÖÅ[ÉãÉTÉCÉYÇÃèâä˙ÇÃê›íËílÇ™à·Ç§
			decimal val = decimal.Zero;
			// Returns the module width for one step of the size picker, by kind. Index values
			// without a case fall back to the middle default. The steps scale the default by fixed
			// factors: for the JAN kinds, 0.33 times 0.8, 1, 1.5 and 2 gives 0.264, 0.33, 0.495
			// and 0.66.
			switch(barcode)
			{
				case REnum.EnumBarcodes.JAN13:
				case REnum.EnumBarcodes.JAN13ADDON:
				case REnum.EnumBarcodes.JAN8:
					switch(index)
					{
						case 0: val = new decimal(0.264); break;
						case 1: val = new decimal(0.33); break;
						case 2: val = new decimal(0.495); break;
						case 3: val = new decimal(0.660); break;
						default: val = new decimal(0.33); break;
					}
					break;
				case REnum.EnumBarcodes.UPC_A:
				case REnum.EnumBarcodes.UPC_E:
					switch(index)
					{
						case 0: val = new decimal(0.264); break;
						case 1: val = new decimal(0.33); break;
						case 2: val = new decimal(0.495); break;
						case 3: val = new decimal(0.660); break;
						default: val = new decimal(0.33); break;
					}
					break;
				case REnum.EnumBarcodes.ITF:
					switch(index)
					{
						case 0: val = new decimal(0.169); break;
						case 1: val = new decimal(0.254); break;
						case 2: val = new decimal(0.33); break;
						default: val = new decimal(0.254); break;
					}
					break;
				// ITF14 has five steps: 1.016 times 0.25, 0.5, 0.8, 1 and 1.2 gives 0.254, 0.508,
				// 0.8128, 1.016 and 1.2192.
				case REnum.EnumBarcodes.ITF14:
					switch(index)
					{
						case 0: val = new decimal(0.254); break;
						case 1: val = new decimal(0.508); break;
						case 2: val = new decimal(0.8128); break;
						case 3: val = new decimal(1.016); break;
						case 4: val = new decimal(1.2192); break;
						default: val = new decimal(1.016); break;
					}
					break;
				case REnum.EnumBarcodes.NW7:
					switch(index)
					{
						case 0: val = new decimal(0.169); break;
						case 1: val = new decimal(0.254); break;
						case 2: val = new decimal(0.33); break;
						default: val = new decimal(0.254); break;
					}
					break;
				case REnum.EnumBarcodes.CODE39:
					switch(index)
					{
						case 0: val = new decimal(0.169); break;
						case 1: val = new decimal(0.254); break;
						case 2: val = new decimal(0.33); break;
						default: val = new decimal(0.254); break;
					}
					break;
				case REnum.EnumBarcodes.CODE128:
					switch(index)
					{
						case 0: val = new decimal(0.169); break;
						case 1: val = new decimal(0.254); break;
						case 2: val = new decimal(0.33); break;
						default: val = new decimal(0.254); break;
					}
					break;
				case REnum.EnumBarcodes.MEDICAL128:
				case REnum.EnumBarcodes.AUTO128:
				case REnum.EnumBarcodes.SSCC:
					switch(index)
					{
						case 0: val = new decimal(0.169); break;
						case 1: val = new decimal(0.254); break;
						case 2: val = new decimal(0.33); break;
						default: val = new decimal(0.254); break;
					}
					break;
				// CONVENIENCE128 ignores index and always returns 0.169.
				case REnum.EnumBarcodes.CONVENIENCE128:	// CVSÇÕénê›íËílÇæÇØ
					val = new decimal(0.169);
					break;
				case REnum.EnumBarcodes.GS1DATABAR:
				case REnum.EnumBarcodes.GS1TRUNCATED:
				case REnum.EnumBarcodes.GS1STACKED:
				case REnum.EnumBarcodes.GS1OMNISTACKED:
				case REnum.EnumBarcodes.GS1LIMITED:
				case REnum.EnumBarcodes.GS1EXPANDED:
				case REnum.EnumBarcodes.GS1EXPSTACKED:
					switch(index)
					{
						case 0: val = new decimal(0.169); break;
						case 1: val = new decimal(0.254); break;
						case 2: val = new decimal(0.33); break;
						default: val = new decimal(0.254); break;
					}
					break;
				case REnum.EnumBarcodes.YUBAR:
					switch(index)
					{
						case 0: val = new decimal(0.5); break;
						case 1: val = new decimal(0.6); break;
						case 2: val = new decimal(0.7); break;
						default: val = new decimal(0.6); break;
					}
					break;
			}
			// Any kind not listed above returns zero.
			return val;
		}
		/// <summary>
		/// ÉoÅ[ÉRÅ[ÉhÉoÅ[í∑ÇÃÉfÉtÉHÉãÉgíl
		/// </summary>
		public static decimal GetBarcodeHeight(REnum.EnumBarcodes barcode, int index)
		{
			decimal val = decimal.Zero;
			// Bar heights use the same step factors as GetModuleWidth: for JAN13, 22.83 times 0.8,
			// 1.5 and 2 gives 18.264, 34.245 and 45.66. No GS1 DataBar kind and no YUBAR is
			// listed, so those return zero.
			switch(barcode)
			{
				case REnum.EnumBarcodes.JAN13:
				case REnum.EnumBarcodes.JAN13ADDON:
					switch(index)
					{
						case 0: val = new decimal(18.264); break;
						case 1: val = new decimal(22.83); break;
						case 2: val = new decimal(34.245); break;
						case 3: val = new decimal(45.660); break;
						default: val = new decimal(22.83); break;
					}
					break;
				case REnum.EnumBarcodes.JAN8:
					switch(index)
					{
						case 0: val = new decimal(14.584); break;
						case 1: val = new decimal(18.23); break;
						case 2: val = new decimal(27.345); break;
						case 3: val = new decimal(36.460); break;
						default: val = new decimal(18.23); break;
					}
					break;
				case REnum.EnumBarcodes.UPC_A:
				case REnum.EnumBarcodes.UPC_E:
					switch(index)
					{
						case 0: val = new decimal(18.264); break;
						case 1: val = new decimal(22.83); break;
						case 2: val = new decimal(34.245); break;
						case 3: val = new decimal(45.660); break;
						default: val = new decimal(22.83); break;
					}
					break;
				case REnum.EnumBarcodes.ITF:
					switch(index)
					{
						case 0: val = new decimal(10.0); break;
						case 1: val = new decimal(15.0); break;
						case 2: val = new decimal(20.0); break;
						default: val = new decimal(15.0); break;
					}
					break;
				// ITF14 heights scale 31.80 by 0.25, 0.5, 0.8, 1 and 1.2, giving 7.95, 15.90,
				// 25.44, 31.80 and 38.16.
				case REnum.EnumBarcodes.ITF14:
					switch(index)
					{
						case 0: val = new decimal(7.95); break;
						case 1: val = new decimal(15.90); break;
						case 2: val = new decimal(25.44); break;
						case 3: val = new decimal(31.80); break;
						case 4: val = new decimal(38.16); break;
						default: val = new decimal(31.80); break;
					}
					break;
				case REnum.EnumBarcodes.NW7:
					switch(index)
					{
						case 0: val = new decimal(10.0); break;
						case 1: val = new decimal(15.0); break;
						case 2: val = new decimal(20.0); break;
						default: val = new decimal(15.0); break;
					}
					break;
				case REnum.EnumBarcodes.CODE39:
					switch(index)
					{
						case 0: val = new decimal(10.0); break;
						case 1: val = new decimal(15.0); break;
						case 2: val = new decimal(20.0); break;
						default: val = new decimal(15.0); break;
					}
					break;
				case REnum.EnumBarcodes.CODE128:
					switch(index)
					{
						case 0: val = new decimal(10.0); break;
						case 1: val = new decimal(15.0); break;
						case 2: val = new decimal(20.0); break;
						default: val = new decimal(15.0); break;
					}
					break;
				case REnum.EnumBarcodes.MEDICAL128:
				case REnum.EnumBarcodes.AUTO128:
				case REnum.EnumBarcodes.SSCC:
					switch(index)
					{
						case 0: val = new decimal(15.0); break;
						case 1: val = new decimal(20.0); break;
						case 2: val = new decimal(25.0); break;
						default: val = new decimal(20.0); break;
					}
					break;
				// CONVENIENCE128 returns 10.0 for any index, matching its single fixed module
				// width.
				case REnum.EnumBarcodes.CONVENIENCE128:
					val = new decimal(10.0);
					break;
			}
			return val;
		}
		#endregion
		#endregion
	}
}
