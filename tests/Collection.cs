using Xunit;

namespace PavementAnalysis.Tests
{
	/// <summary>
	/// The tests share the settings files beside the runner, so they run one at a time.
	/// </summary>
	[CollectionDefinition("WinForms", DisableParallelization = true)]
	public class WinFormsCollection
	{
	}
}
