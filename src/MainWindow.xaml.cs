/*
 * Builds a window that shows six numbers twice, as a bar series and a line series, both fed from
 * one observable collection through an item mapping on YValue. Both series start lime. One button
 * repaints both series medium aquamarine in place, and the other asks the chart to bind its data
 * again.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.Controls.Charting;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            ObservableCollection<ChartData> data = new ObservableCollection<ChartData>();
            data.Add(new ChartData { YValue = 21 });
            data.Add(new ChartData { YValue = 31 });
            data.Add(new ChartData { YValue = 11 });
            data.Add(new ChartData { YValue = 171 });
            data.Add(new ChartData { YValue = 25 });
            data.Add(new ChartData { YValue = 40 });

            // Add two series mappings for displaying graphical points
            SeriesMapping sm1 = new SeriesMapping();
            sm1.SeriesDefinition = new LineSeriesDefinition();
            
            UpdateSeriesColor(sm1.SeriesDefinition, new SolidColorBrush(Colors.Lime));

            // Maps each item's YValue property to the point's Y value, and no X mapping is given.
            sm1.ItemMappings.Add(new ItemMapping("YValue", DataPointMember.YValue));            

            SeriesMapping sm2 = new SeriesMapping();
            sm2.SeriesDefinition = new BarSeriesDefinition();
            UpdateSeriesColor(sm2.SeriesDefinition, new SolidColorBrush(Colors.Lime));

            sm2.ItemMappings.Add(new ItemMapping("YValue", DataPointMember.YValue));            
            
            // sm2 is added first, so index 0 is the bar series and index 1 is the line series in
            // Button_Click_1.
            RadChart1.SeriesMappings.Add(sm2);
            RadChart1.SeriesMappings.Add(sm1);
            RadChart1.ItemsSource = data;

            RadChart1.DefaultView.ChartLegend.Visibility = Visibility.Collapsed;
            
        }

        /// <summary>
        /// Sets fill and stroke to the same brush, so each series is drawn in one solid colour.
        /// </summary>
        private void UpdateSeriesColor(ISeriesDefinition definition, Brush brush)
        {
            definition.Appearance.Fill = brush;
            definition.Appearance.Stroke = brush;
        }

        /// <summary>
        /// Asks the chart to bind its data again, and this handler changes no data itself.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            RadChart1.Rebind();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            UpdateSeriesColor(RadChart1.SeriesMappings[0].SeriesDefinition, new SolidColorBrush(Colors.MediumAquamarine));
            UpdateSeriesColor(RadChart1.SeriesMappings[1].SeriesDefinition, new SolidColorBrush(Colors.MediumAquamarine));
        }
    }
}
