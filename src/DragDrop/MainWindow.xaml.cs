/*
 * Builds a one-root tree of measures, binds it to the window's tree view, and refuses a drag when
 * the first dragged item is a measure marked not draggable. The view model seeds a locked root
 * with three children that stay draggable by default.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace DragDrop
{
  /// <summary>
  /// Interaction logic for MainWindow.xaml
  /// </summary>
  public partial class MainWindow : Window
  {
    private SampleviewModel sampleVM;

    public MainWindow()
    {
      InitializeComponent();
      sampleVM = new SampleviewModel();
      this.SampleTreeView.DataContext = sampleVM;
    }

    private void SampleTreeView_PreviewDragStarted(object sender, Telerik.Windows.Controls.RadTreeViewDragEventArgs e)
    {
      // Only the first dragged item is checked, so a multi-item drag that begins with a draggable
      // item goes ahead; index zero requires at least one dragged item.
      Measure m = e.DraggedItems[0] as Measure;
      if (m != null && m.IsDraggable == false)
      {
        e.Handled = true;
      }
    }
  }

  /// <summary>
  /// An application class for the sample application.
  /// </summary>
  public partial class App : System.Windows.Application
  {
  }

  class SampleviewModel : ObservableCollection<Measure>
  {
    public SampleviewModel()
    {
      Measure item = new Measure();
      Add(item);
      item.Caption = "Measure";
      // Only the root is locked; each child keeps the constructor default of true.
      item.IsDraggable = false;
      item.SubMeasures.Add(new Measure() { Caption = "Measure 1" });
      item.SubMeasures.Add(new Measure() { Caption = "Measure 2" });
      item.SubMeasures.Add(new Measure() { Caption = "Measure 3" });
    }
  }

  class Measure
  {
    public string Caption { get; set; }
    public bool IsDraggable { get; set; }
    public override string ToString()
    {
      // Caption starts null, so this can return null until a caption is set.
      return this.Caption;
    }

    public Measure()
    {
      this.Caption = null;
      this.IsDraggable = true;
      // The collection is created up front so children can be added at once, as the view model
      // does.
      this.SubMeasures = new ObservableCollection<Measure>();
    }

    public ObservableCollection<Measure> SubMeasures { get; set; }
  }
}
