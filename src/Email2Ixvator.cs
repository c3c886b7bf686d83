namespace Main
{
	/// <summary>
	/// Adds nothing to Form: no controls, fields or handlers of its own.
	/// </summary>
	public class Email2Ixvator : System.Windows.Forms.Form
	{
	}
}
