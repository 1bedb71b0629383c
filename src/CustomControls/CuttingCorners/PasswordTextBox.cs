using System.Windows.Controls;

namespace hu.ixbelia.customcontrols.CuttingCorners
{
    /// <summary>
    /// Jelszómező: elrejti a beírt szöveget, és Text-ként adja vissza
    /// </summary>
    public class PasswordTextBox : ContentControl
    {
        private readonly PasswordBox box = new PasswordBox();

        public PasswordTextBox()
        {
            // The PasswordBox is the only content, so what is typed stays masked.
            Content = box;
        }

        /// <summary>
        /// Text passes straight through to Password; no copy is kept here.
        /// </summary>
        public string Text
        {
            get { return box.Password; }
            set { box.Password = value; }
        }
    }
}
