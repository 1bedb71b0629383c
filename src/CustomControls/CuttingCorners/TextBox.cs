namespace hu.ixbelia.customcontrols.CuttingCorners
{
    /// <summary>
    /// Szövegmező
    /// </summary>
    public class TextBox : System.Windows.Controls.TextBox
    {
    }
}
