// Stand-in for the Boo language runtime, which NuGet does not serve: only the string join that
// FramesPerSecond calls.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, string rhs)
		{
			return lhs + rhs;
		}
	}
}
