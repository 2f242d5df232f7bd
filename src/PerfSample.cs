using System;

/// <summary>
/// Marks a named block for the profiler: using(PerfSample.Start(name)) { ... }. No profiler runs
/// off the phone, so the mark ends with the block and records nothing.
/// </summary>
public class PerfSample : IDisposable
{
	public readonly string name;

	private PerfSample(string name)
	{
		this.name = name;
	}

	public static PerfSample Start(string name)
	{
		return new PerfSample(name);
	}

	public void Dispose()
	{
	}
}
