// Stand-in for the maker's framework (Welririx.Core): the shared component result codes that generated
// bases name under several holders.
namespace Welririx.Core
{
	public enum GenericError : long
	{
		Required = 2027,
		InvalidRecord = 2028,
		NotEffective = 2029,
		InvalidValue = 28011
	}

	public static class Messages
	{
		public const long COMPONENT_ERRORINVALIDVALUE = 28011;
		public const long COMPONENT_ADDFAILED = 2031;
		public const long COMPONENT_UPDATEFAILED = 2032;
		public const long COMPONENT_DELETEFAILED = 2033;
	}

	public static class ResultCodes
	{
		public const long ComponentInvalidValue = 28011;
	}

	public static class WelririxResource
	{
		public const long Component_ErrorInvalidValue = 28011;
	}
}
