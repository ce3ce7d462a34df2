namespace LansaNex
{
	/// <summary>
	/// Device kinds with codes; online store and fuel system variants use larger values.
	/// </summary>
	public enum OptionDeviceType
	{
		ECR=49,
		ECR_for_online_store=12593,
		for_FUVAS_device=53,
		FPr=50,
		FPr_for_online_store=12594,
		Fuel=51,
		Fuel_system=12595
	}
}
