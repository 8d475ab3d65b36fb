// Stand-in for the commercial charting library, which no registry serves. It holds the members
// that the window calls and maps the items' values into series, but it draws nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.Controls.Charting;

namespace Telerik.Windows.Controls
{
    public class RadChart : Control
    {
        private IEnumerable itemsSource;

        public RadChart()
        {
            this.SeriesMappings = new Collection<SeriesMapping>();
            this.DefaultView = new ChartDefaultView();
            this.Series = new List<List<double>>();
        }

        public Collection<SeriesMapping> SeriesMappings { get; private set; }

        public ChartDefaultView DefaultView { get; private set; }

        /// <summary>
        /// The YValue points of each series mapping, in the mappings' order, as the last bind read them.
        /// </summary>
        public List<List<double>> Series { get; private set; }

        public IEnumerable ItemsSource
        {
            get
            {
                return this.itemsSource;
            }
            set
            {
                this.itemsSource = value;
                this.Rebind();
            }
        }

        public void Rebind()
        {
            this.Series.Clear();
            foreach (SeriesMapping mapping in this.SeriesMappings)
            {
                List<double> points = new List<double>();
                if (this.itemsSource != null)
                {
                    foreach (object item in this.itemsSource)
                    {
                        // YValue is the only data point member, so each item mapping gives a point.
                        foreach (ItemMapping itemMapping in mapping.ItemMappings)
                        {
                            object value = item.GetType().GetProperty(itemMapping.FieldName).GetValue(item);
                            points.Add(Convert.ToDouble(value));
                        }
                    }
                }
                this.Series.Add(points);
            }
        }
    }

    public class ChartDefaultView
    {
        public ChartDefaultView()
        {
            this.ChartLegend = new Control();
        }

        public Control ChartLegend { get; private set; }
    }
}

namespace Telerik.Windows.Controls.Charting
{
    /// <summary>
    /// The library's DataPointMember enum has many more members, such as XValue and Open; this stub
    /// defines only YValue.
    /// </summary>
    public enum DataPointMember
    {
        YValue
    }

    public class ItemMapping
    {
        /// <summary>
        /// The member argument is ignored in this stub, while the library's ItemMapping keeps it as
        /// its DataPointMember.
        /// </summary>
        public ItemMapping(string fieldName, DataPointMember member)
        {
            this.FieldName = fieldName;
        }

        /// <summary>
        /// FieldName is internal here, whereas the library exposes it publicly with a setter.
        /// </summary>
        internal string FieldName { get; private set; }
    }

    public class SeriesMapping
    {
        public SeriesMapping()
        {
            this.ItemMappings = new Collection<ItemMapping>();
        }

        public ISeriesDefinition SeriesDefinition { get; set; }

        public Collection<ItemMapping> ItemMappings { get; private set; }
    }

    public interface ISeriesDefinition
    {
        SeriesAppearance Appearance { get; }
    }

    public class SeriesAppearance
    {
        public Brush Fill { get; set; }

        public Brush Stroke { get; set; }
    }

    public abstract class SeriesDefinitionBase : ISeriesDefinition
    {
        private readonly SeriesAppearance appearance = new SeriesAppearance();

        public SeriesAppearance Appearance
        {
            get
            {
                return this.appearance;
            }
        }
    }

    public class LineSeriesDefinition : SeriesDefinitionBase
    {
    }

    public class BarSeriesDefinition : SeriesDefinitionBase
    {
    }
}
