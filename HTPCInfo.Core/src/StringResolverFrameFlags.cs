internal static partial class StringResolver
{
	/// <summary>
	/// How the type was first reached, as recorded by the static constructor.
	/// </summary>
	[global::System.Flags]
	internal enum FrameFlags
	{
		RuntimeHandle = 1,
		NoType = 2,
		ForeignAssembly = 4,
		OwnAssembly = 8
	}
}
