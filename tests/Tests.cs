/*
 * Runs each Program scenario with the console output captured and checks the printed lines, in
 * order, against the expected sequences.
 */
using System;
using System.IO;
using Xunit;

public class Tests
{
	private static string[] Play(Action job)
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		job();
		// Trim removes the final newline, so there is no empty last entry.
		return output.ToString().Trim().Split(Environment.NewLine);
	}

	[Fact]
	public void Run()
	{
		Assert.Equal(new[] { "idle", "run 1", "run 2", "run 1", "idle" }, Play(Program.Run));
	}

	[Fact]
	public void Step()
	{
		Assert.Equal(new[] { "idle", "sound", "run 2", "sound", "run 1", "idle" }, Play(Program.Step));
	}

	[Fact]
	public void About()
	{
		Assert.Equal(new[] { "screen view: About Popup" }, Play(Program.About));
	}
}
