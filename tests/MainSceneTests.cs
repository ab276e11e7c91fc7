using UnityEngine;
using Xunit;

public class MainSceneTests : SceneTest
{
	[Fact]
	public void CaptionsComeFromWordsAndTheDateLineShowsToday()
	{
		Assert.Equal(Words.for_women_only, Text("LabelTOP"));
		Assert.Equal(Words.calendar, Text("LabelCalendar"));
		Assert.Equal(Words.duration_of_menstruation, Text("DurationTimeLabel"));
		Assert.Equal(Words.today + Today.Day + " " + Words.Months2[Today.Month - 1] + " " + Today.Year + ", " + Words.TodayDay, Text("PanelMidDate"));
	}
}
