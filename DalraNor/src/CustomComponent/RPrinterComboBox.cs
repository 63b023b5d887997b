/*
 * Fills a combo box with the names of the installed printers and selects the system default
 * printer when the control is created; both steps are public so the list can be refreshed later.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace CustomComponent
{
    public class RPrinterComboBox : ComboBox
    {
        private const string version = "1.00";

        public string Version
        {
            get
            {
                return version;
            }
        }

        public RPrinterComboBox()
        {
            InitializeComponent();
            this.SetPrinterName();
            this.SelectDefaultPrinter();
        }
        /// <summary>
        /// インストール済みのプリンタ名を取得し、コンボボックスにセットする
        /// </summary>
        public void SetPrinterName()
        {
            // Clearing first lets the method be called again without duplicating names.
            this.Items.Clear();
            foreach (string PrinterName in PrinterSettings.InstalledPrinters)
            {
                this.Items.Add(PrinterName);
            }
        }

        /// <summary>
        /// Windows(TM)で設定されている既定のプリンタを選択する
        /// </summary>
        public void SelectDefaultPrinter()
        {
            if (this.Items.Count < 0)
            {
                return;
            }
            using (PrintDocument PrtDoc = new PrintDocument())
            {
                // A new PrintDocument starts with the default printer's settings, so its
                // PrinterName is the default; if that name is not in the list, IndexOf gives -1
                // and nothing is selected.
                this.SelectedIndex =
                    this.Items.IndexOf(PrtDoc.PrinterSettings.PrinterName);
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
