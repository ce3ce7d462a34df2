/*
 * Brief or detailed article report choice, each with its integer code.
 */
namespace LansaNex
{
	public enum OptionArticleReportType
	{
		Brief=48,
		Detailed=49
	}
}
