namespace LansaNex
{
	/// <summary>
	/// VAT classes 0 to 7 with consecutive codes, plus a forbidden code.
	/// </summary>
	public enum OptionVATClass
	{
		Forbidden=42,
		VAT_Class_0=1040,
		VAT_Class_1=1041,
		VAT_Class_2=1042,
		VAT_Class_3=1043,
		VAT_Class_4=1044,
		VAT_Class_5=1045,
		VAT_Class_6=1046,
		VAT_Class_7=1047
	}
}
