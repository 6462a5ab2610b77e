/*
 * Builds the small fixed-size main window with two side-by-side buttons. One opens the FormSet
 * settings dialog and the other opens the WindowStart drill, each shown modally so the main window
 * waits until it closes.
 */
using System.Windows;
using System.Windows.Controls;

namespace ElementSymbolMemorizeAssistant
{
	public class WindowMain : Window
	{
		Grid grid = new Grid();

		Button btnSet = new Button();
		Button btnStart = new Button();

		ColumnDefinition colDef1 = new ColumnDefinition();
		ColumnDefinition colDef2 = new ColumnDefinition();

		Viewbox box1 = new Viewbox();
		Viewbox box2 = new Viewbox();

		public WindowMain()
		{
			Title = "元素記号 暗記アシスタント";

			Width = 400.0;
			Height = 200.0;

			// The window can be minimized but not resized or maximized, which keeps the 400 by 200
			// layout.
			ResizeMode = ResizeMode.CanMinimize;

			btnSet.Content = "設定";
			btnStart.Content = "開始";

			btnSet.Click += btnSet_Click;
			btnStart.Click += btnStart_Click;

			grid.ColumnDefinitions.Add(colDef1);
			grid.ColumnDefinitions.Add(colDef2);

			Grid.SetColumn(box1, 0);
			Grid.SetColumn(box2, 1);

			// Uniform stretch scales each button with its half of the grid instead of keeping a
			// fixed font size.
			box1.Stretch = System.Windows.Media.Stretch.Uniform;
			box2.Stretch = System.Windows.Media.Stretch.Uniform;

			box1.Child = btnSet;
			box2.Child = btnStart;

			grid.Children.Add(box1);
			grid.Children.Add(box2);

			Content = grid;
		}

		void btnSet_Click(object sender, RoutedEventArgs e)
		{
			FormSet fSet = new FormSet();

			fSet.ShowDialog();
		}

		void btnStart_Click(object sender, RoutedEventArgs e)
		{
			WindowStart winStart = new WindowStart();
			winStart.ShowDialog();
		}
	}
}
