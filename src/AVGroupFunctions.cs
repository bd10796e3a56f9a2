/*
 * Stores the access user passed to its constructor in a private field, which is the class's only
 * state.
 */
using Welririx.Core;
using Welririx.Core.AccessControl;

namespace Welririx.AssetManagement.AssetValuation
{
	public class AVGroupFunctions
	{
		private IAccessUser m_UserInfo;
		
		// <summary>
		// Constructor
		// </summary>
		// <param name="UserInfo">User Information</param>		
		public AVGroupFunctions(IAccessUser UserInfo)
		{
			m_UserInfo = UserInfo;			
		}
	}
}
