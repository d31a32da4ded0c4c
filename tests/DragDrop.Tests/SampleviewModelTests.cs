using System.Linq;
using Xunit;

namespace DragDrop.Tests
{
  /// <summary>
  /// The sample measures that the window's left tree shows.
  /// </summary>
  public class SampleviewModelTests
  {
    [Fact]
    public void TopMeasureIsNotDraggableAndItsThreeSubMeasuresAre()
    {
      // Assert.Single fails unless the view model holds exactly one measure, and returns that one.
      Measure top = Assert.Single(new SampleviewModel());
      Assert.Equal("Measure", top.ToString());
      Assert.False(top.IsDraggable);
      Assert.Equal(new[] { "Measure 1", "Measure 2", "Measure 3" }, top.SubMeasures.Select(m => m.Caption));
      Assert.All(top.SubMeasures, m => Assert.True(m.IsDraggable));
    }
  }
}
