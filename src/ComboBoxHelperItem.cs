/*
 * Pairs a display text with any object so a list control shows the text, because ToString returns
 * it.
 */
namespace CatchYourDream
{
    public class ComboBoxHelperItem
    {
        public string bezeichnung;
        public object tag;
        public ComboBoxHelperItem(string bezeichnung, object tag)
        {
            this.bezeichnung = bezeichnung;
            this.tag = tag;
        }

        public override string ToString()
        {
            return bezeichnung;
        }
    }
}
