namespace LansaNex
{
	/// <summary>
	/// With or without zeroing, each as an integer code.
	/// </summary>
	public enum OptionZeroing
	{
		Without_zeroing=88,
		Zeroing=90
	}
}
