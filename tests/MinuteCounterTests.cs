/*
 * Drives MinuteCounter through Program.Begin and Program.Frame, as the engine would, and checks
 * the label, the timer and GameManager's lost flag. GameManager.I is static, so each test's Begin
 * replaces it through Awake before it is read.
 */
using System.Reflection;
using Xunit;

public class MinuteCounterTests
{
	[Fact]
	public void CountingShowsMinutesAndSeconds () {
		MinuteCounter counter = Program.Begin("125.2");
		Program.Frame(counter, 0.5f);
		Assert.Equal(125.7f, counter.timer, 3);
		Assert.Equal("02:05", counter.timerLabel.text);
		// 125.7 + 5880 = 6005.7 seconds, which is 100 minutes and 5 seconds, so minutes are not
		// held to two digits.
		Program.Frame(counter, 5880f);
		Assert.Equal("100:05", counter.timerLabel.text);
		Assert.False(GameManager.I.gameLost);
	}

	[Fact]
	public void PracticeModeStopsTheTimer () {
		MinuteCounter counter = Program.Begin("practice");
		// Set after Begin, so Awake and Start have already run.
		counter.timer = 30;
		Program.Frame(counter, 1);
		Assert.Equal("Practice Mode", counter.timerLabel.text);
		Assert.Equal(30, counter.timer);
		Assert.False(GameManager.I.gameLost);
	}

	[Fact]
	public void TimerAtZeroLosesTheGame () {
		Program.Frame(Program.Begin("0"), 0);
		Assert.True(GameManager.I.gameLost);
	}

	[Fact]
	public void ResetAnalyticsTimerKeepsTheDisplayedTimer () {
		MinuteCounter counter = Program.Begin("10");
		Program.Frame(counter, 2);
		counter.ResetAnalyticsTimer();
		// analyticsTimer is private, so it is read by reflection, and this name must match the
		// field.
		FieldInfo analyticsTimer = typeof(MinuteCounter).GetField("analyticsTimer", BindingFlags.Instance | BindingFlags.NonPublic);
		Assert.Equal(0f, analyticsTimer.GetValue(counter));
		Assert.Equal(12, counter.timer);
	}
}
