using System;
using System.Diagnostics;

/// <summary>
/// Times a block: using(PerfSample.Start(name)) { ... }.
/// </summary>
public class PerfSample : IDisposable
{
	public readonly string name;
	private readonly Stopwatch m_Watch = Stopwatch.StartNew();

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
		m_Watch.Stop();
	}
}
