namespace LansaNex
{
	/// <summary>
	/// Five FD type choices, including a reset to the default type.
	/// </summary>
	public enum OptionFDType
	{
		ECR_for_online_store_type_11=50,
		FPr_for_Fuel_type_3=48,
		FPr_for_online_store_type_21=51,
		Main_FPr_for_Fuel_system_type_31=49,
		reset_default_type=42
	}
}
