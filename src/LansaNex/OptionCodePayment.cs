namespace LansaNex
{
	/// <summary>
	/// Ten payment kinds with integer codes, listed by name, not value.
	/// </summary>
	public enum OptionCodePayment
	{
		Bank=56,
		Card=55,
		Check=49,
		Damage=54,
		Packaging=52,
		Programming_Name1=57,
		Programming_Name2=58,
		Service=53,
		Talon=50,
		V_Talon=51
	}
}
