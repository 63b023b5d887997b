/*
 * Hosts one column-input sub-panel at a time inside the group box and passes the public column,
 * AI, separator and check settings through to it. Setting InputType runs DispContorol. If the
 * current sub-panel already has the matching type it is cleared; otherwise the old one is disposed
 * and a new one is created and docked in grpFile. Every pass-through property falls back to a
 * default while no sub-panel exists, so InputType must be set before the other values take effect.
 * Separator and ColumnCheck reach only the QR sub-panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.FileColumnInput
{
    public partial class RFileColumnInput : UserControl
    {
        /// <summary>
        /// Each value selects one sub-panel class in DispContorol, and a value outside these makes
        /// it throw.
        /// </summary>
        public enum EnumInputType
        {
            One,
            Medical128,
            GS1DataBar,
            QR,
            YuBar,
            GS1QR
        }
        private const string version = "1.00";
        /// <summary>
        /// The current sub-panel, which is null until InputType is first set and again after
        /// disposal; it is replaced or released only through DisposeActCtrl.
        /// </summary>
        private Control actCtrl;
        private REnum.EnumBarcode barcodeType;
        private EnumInputType inputType;

        public string Version => version;
        /// <summary>
        /// Only stored here; it reaches a sub-panel only when DispContorol runs for the One type,
        /// so it must be set before InputType because a later change is not passed on.
        /// </summary>
        public virtual REnum.EnumBarcode Barcode
        {
            get => barcodeType;
            set => barcodeType = value;
        }

        public virtual EnumInputType InputType
        {
            get => inputType;
            // Assigning even the value already held runs DispContorol again, which clears the
            // sub-panel's entries.
            set
            {
                inputType = value;
                DispContorol();
            }
        }

        public virtual bool IsFullData
        {
            get
            {
                if (actCtrl == null) return false;
                return (actCtrl as IFileColumnInput).IsFullData;
            }
            set
            {
                if (actCtrl == null) return;
                (actCtrl as IFileColumnInput).IsFullData = value;
            }
        }

        public virtual string[] AI
        {
            // Without a sub-panel this returns a fresh one-element array, and the setter does
            // nothing.
            get
            {
                // ここはcloneしないと再確認画面を表示する度にAIがオーバーラップして追加される不具合があった
                string[] ret = { "" };
                if (actCtrl == null) return (string[])ret.Clone();
                return (string[])((IFileColumnInput)actCtrl).GetAI().Clone();
            }
            set
            {
                if (actCtrl == null) return;
                (actCtrl as IFileColumnInput).SetAI(value);
            }
        }

        public virtual int Separator
        {
            // Yields 0 unless the current sub-panel is the QR one, and writes to any other
            // sub-panel are dropped.
            get
            {
                int ret = 0;
                if (actCtrl == null) return ret;
                if (actCtrl is RFileColumnInputQR)
                {
                    return ((RFileColumnInputQR)actCtrl).Separator;
                }
                return ret;
            }
            set
            {
                if (actCtrl == null) return;
                if (actCtrl is RFileColumnInputQR)
                {
                    ((RFileColumnInputQR)actCtrl).Separator = value;
                }
            }
        }

        public virtual bool[] ColumnCheck
        {
            // Follows the same QR-only rule as Separator, and any other case gives a new single
            // false entry.
            get
            {
                // ここはcloneしないと再確認画面を表示する度にCheckがオーバーラップして追加される不具合があった
                bool[] ret = { false };
                if (actCtrl == null) return (bool[])ret.Clone();
                if (actCtrl is RFileColumnInputQR)
                {
                    return (bool[])((RFileColumnInputQR)actCtrl).GetColumnChecks().Clone();
                }
                return (bool[])ret.Clone();
            }
            set
            {
                if (actCtrl == null) return;
                if (actCtrl is RFileColumnInputQR)
                {
                    ((RFileColumnInputQR)actCtrl).SetColumnChecks(value);
                }
            }
        }

        public virtual int[] Column
        {
            get
            {
                // Column 1 is the default while no sub-panel exists; the sub-panel's array is
                // cloned again so the caller gets a different array from the one GetColumns
                // returned.
                int[] ret = { 1 };
                if (actCtrl == null) return (int[])ret.Clone();
                return (int[])((IFileColumnInput)actCtrl).GetColumns().Clone();
            }
            set
            {
                if (actCtrl == null) return;
                (actCtrl as IFileColumnInput).SetColumns(value);
            }
        }

        public virtual bool IsSSInData
        {
            get
            {
                if (actCtrl == null) return false;
                return (actCtrl as IFileColumnInput).GetCheckSS();
            }
            set
            {
                if (actCtrl == null) return;
                (actCtrl as IFileColumnInput).SetCheckSS(value);
            }
        }
        public RFileColumnInput()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called from the overriding Dispose so that the sub-panel, which is created in code
        /// rather than by the designer, is released together with this control.
        /// </summary>
        protected void _Dispose(bool disposing)
        {
            if (disposing) DisposeActCtrl();
        }
        
        private void DisposeActCtrl()
        {
            if (actCtrl != null)
            {
                // Hidden before disposal, and the field is then cleared so the pass-through
                // properties return their defaults afterwards.
                actCtrl.Visible = false;
                actCtrl.Dispose();
                actCtrl = null;
            }
        }

        /// <summary>
        /// Reuses the sub-panel when its type already matches inputType, which keeps it in place
        /// and only resets its entries; otherwise the old one is disposed first so that only one
        /// sub-panel exists at a time.
        /// </summary>
        private void DispContorol()
        {
            switch (inputType)
            {
                case EnumInputType.One:
                    if (actCtrl is RFileColumnInputOne)
                    {
                        ((RFileColumnInputOne)actCtrl).ClearData();
                    }
                    else
                    {
                        DisposeActCtrl();
                        actCtrl = new RFileColumnInputOne();
                    }
                    (actCtrl as IFileColumnInput).Barcode = barcodeType;
                    break;
                case EnumInputType.Medical128:
                    if (actCtrl is RFileColumnInputMedical128)
                    {
                        ((RFileColumnInputMedical128)actCtrl).ClearData();
                    }
                    else
                    {
                        DisposeActCtrl();
                        actCtrl = new RFileColumnInputMedical128();
                    }
                    break;
                case EnumInputType.GS1DataBar:
                    if (actCtrl is RFileColumnInputGS1DataBar)
                    {
                        ((RFileColumnInputGS1DataBar)actCtrl).ClearData();
                    }
                    else
                    {
                        DisposeActCtrl();
                        actCtrl = new RFileColumnInputGS1DataBar();
                    }
                    break;
                case EnumInputType.QR:
                    if (actCtrl is RFileColumnInputQR)
                    {
                        ((RFileColumnInputQR)actCtrl).ClearData();
                    }
                    else
                    {
                        DisposeActCtrl();
                        actCtrl = new RFileColumnInputQR();
                    }
                    break;
                case EnumInputType.YuBar:
                    if (actCtrl is RFileColumnInputYuBar)
                    {
                        ((RFileColumnInputYuBar)actCtrl).ClearData();
                    }
                    else
                    {
                        DisposeActCtrl();
                        actCtrl = new RFileColumnInputYuBar();
                    }
                    break;
                case EnumInputType.GS1QR:
                    if (actCtrl is RFileColumnInputGS1QR)
                    {
                        ((RFileColumnInputGS1QR)actCtrl).ClearData();
                    }
                    else
                    {
                        DisposeActCtrl();
                        actCtrl = new RFileColumnInputGS1QR();
                    }
                    break;
                default:
                    // Reached only for values outside the enum, such as an int cast to it, and the
                    // message carries that value.
                    throw new Exception("RFileColumnInput.InputType:未対応のタイプ[" + inputType.ToString() + "]");
            }
            // Runs after every branch so that a newly created sub-panel is placed in the group box
            // and fills it.
            grpFile.Controls.Add(actCtrl);
            actCtrl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Passes the file's lines and separator to the sub-panel for preview, and is ignored while
        /// InputType has not yet been set.
        /// </summary>
        public void SetDispData(List<string> list, string separator)
        {
            if (actCtrl == null) return;
            (actCtrl as IFileColumnInput).SetDispData(list, separator);
        }
    }
}
