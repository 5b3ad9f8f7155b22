using Xunit;

public class PauseTests
{
	// Each level has its own pause menu: Escape or p pauses (part 2: pressing again resumes, and
	// the pause button too); the menu resumes, restarts the level or goes to the level menu.
	[Theory]
	[InlineData(1, "fase1")]
	[InlineData(2, "fase1")]
	[InlineData(1, "fase2")]
	[InlineData(2, "fase2")]
	[InlineData(1, "fase3")]
	[InlineData(2, "fase3")]
	[InlineData(1, "fase4")]
	[InlineData(2, "fase4")]
	public void PauseMenuResumesRestartsOrLeaves(int part, string level)
	{
		Play.Run(part, "load " + level, "frames 5", "press escape", "frames 1");
		Assert.Equal(1, salvatudo.pause);
		Play.More("tap 800 100", "frames 1");
		Assert.Equal(0, salvatudo.pause);
		string restart = Play.Run(part, "load " + level, "frames 5", "press p", "frames 1", "tap 300 300", "frames 2").Replace("\r", "");
		// Part 2's climb reloads its own level; the others go through recomesa.
		Assert.Contains(part == 2 && level == "fase4" ? "level fase4\nlevel fase4" : $"level recomesa\nlevel {level}", restart);
		Assert.Contains("level menufase", Play.Run(part, "load " + level, "frames 5", "press escape", "frames 1", "tap 800 500", "frames 1"));
		// The level then picked from the level menu starts unpaused.
		Play.More("tap 100 100", "frames 2");
		Assert.Equal(0, salvatudo.pause);
		if (part == 2)
		{
			Play.Run(2, "load " + level, "frames 5", "press escape", "frames 1", "press escape", "frames 1");
			Assert.Equal(0, salvatudo.pause);
			Play.Run(2, "load " + level, "frames 5", "tap 100 150", "frames 1");
			Assert.Equal(1, salvatudo.pause);
		}
	}
}
