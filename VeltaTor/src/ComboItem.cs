/*
 * An entry of a combo box that carries a number beside its text: the barcode type list of
 * frmObjBarcode keeps the barcode enum value in ID and shows Text.
 */
namespace VeltaTor
{
    public class ComboItem
    {
        public ComboItem(int id, string text)
        {
            ID = id;
            Text = text;
        }

        public int ID { get; }

        public string Text { get; }

        public override string ToString()
        {
            return Text;
        }
    }
}
