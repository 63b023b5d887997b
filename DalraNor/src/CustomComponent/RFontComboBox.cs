/*
 * A combo box whose list is filled on request with the names of installed font families. The
 * constructor only creates the designer container, so callers must call SetFontName to get any
 * items.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;

namespace CustomComponent
{
	public class RFontComboBox : ComboBox
	{
		#region プロパティ

		public string Version
		{
			get { return(version); }
		}
		#endregion

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private const string version = "1.01";

		/// <summary>
		/// コンストラクタで単純にInitializeComponentだけ。
		/// </summary>
		public RFontComboBox()
		{
			// この呼び出しは、Windows.Forms コンポーネント デザイナで必要です。
			InitializeComponent();
		}

		/// <summary>
		/// システムにインストールされているフォント名をアイテムに追加
		/// DesingModeの場合は、何も起こらないので、
		/// デザインモードからこのメソッドを呼んでもアイテムが増えたりはしません。
		/// </summary>
		public void SetFontName()
		{
			if(DesignMode)
                return ;

			// Items are cleared first, so a second call replaces the list rather than appending to
			// it. Families without a regular style are skipped, and each 8-point font is disposed
			// as soon as its Name is read.
			using (InstalledFontCollection collection = new InstalledFontCollection())
			{
				FontFamily[] families = collection.Families;

				Items.Clear();

				foreach (FontFamily family in families)
				{
					if (family.IsStyleAvailable(FontStyle.Regular) == true)
					{
						using (Font font = new Font(family, 8))
						{
							Items.Add(font.Name);
						}
					}
				}
			}
		}		
				 
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is released here; base.Dispose handles the rest.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
	}
}
