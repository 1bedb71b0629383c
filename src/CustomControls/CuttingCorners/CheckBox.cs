namespace hu.ixbelia.customcontrols.CuttingCorners
{
    /// <summary>
    /// Jelölőnégyzet
    /// </summary>
    public class CheckBox : System.Windows.Controls.CheckBox
    {
    }
}
