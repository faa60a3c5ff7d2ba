/*
 * Switch kinds for command-line parsing, named by what follows a switch.
 */
namespace SevenZip.CommandLineParser
{
	public enum SwitchType
	{
		Simple,
		PostMinus,
		LimitedPostString,
		UnLimitedPostString,
		PostChar
	}
}
