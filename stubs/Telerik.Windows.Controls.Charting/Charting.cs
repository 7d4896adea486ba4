// Stand-in for the third-party chart and menu controls, which no registry serves: the members
// MainPage uses, built on WPF's own controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Telerik.Windows
{
    public delegate void RadRoutedEventHandler(object sender, RoutedEventArgs e);
}

namespace Telerik.Windows.Controls
{
    using Telerik.Windows.Controls.Charting;

    public class RadContextMenu : ContextMenu
    {
    }

    public class RadMenuItem : MenuItem
    {
        public new event RadRoutedEventHandler Click;

        protected override void OnClick()
        {
            base.OnClick();
            this.Click?.Invoke(this, new RoutedEventArgs());
        }
    }

    public class RadChart : ContentControl
    {
        public ChartDefaultView DefaultView = new ChartDefaultView();
        public SeriesDefinition DefaultSeriesDefinition;
        public List<SeriesMapping> SeriesMappings = new List<SeriesMapping>();

        // Setting it draws each item as a bar, its value above it and its category under it.
        public IEnumerable ItemsSource
        {
            // This setter has no getter and draws the chart only once, at the moment it is set,
            // unlike Telerik's ItemsSource, which can also be read.
            set
            {
                AxisY axis = this.DefaultView.ChartArea.AxisY;
                UniformGrid row = new UniformGrid { Rows = 1 };
                foreach (SeriesMapping mapping in this.SeriesMappings)
                {
                    foreach (object item in value)
                    {
                        Dictionary<DataPointMember, object> point = new Dictionary<DataPointMember, object>();
                        foreach (ItemMapping itemMapping in mapping.ItemMappings)
                            point[itemMapping.Member] = Read(item, itemMapping.Path);
                        double y = Convert.ToDouble(point[DataPointMember.YValue]);
                        StackPanel column = new StackPanel { VerticalAlignment = VerticalAlignment.Bottom, Margin = new Thickness(4) };
                        column.Children.Add(new SeriesItemLabel { Content = y, Style = this.DefaultSeriesDefinition.SeriesItemLabelStyle });
                        // This stub always scales bars between MinValue and MaxValue over a fixed
                        // 300 units and ignores AutoRange and Step, unlike Telerik's RadChart,
                        // which works out the axis range itself when AutoRange is true.
                        column.Children.Add(new Bar { Height = 300 * (y - axis.MinValue) / (axis.MaxValue - axis.MinValue), Style = this.DefaultSeriesDefinition.ItemStyle });
                        column.Children.Add(new TextBlock { Text = point[DataPointMember.XCategory].ToString() });
                        row.Children.Add(column);
                    }
                }
                this.Content = row;
            }
        }

        // Reads a dotted property path such as "Person.Grade" by reflection.
        private static object Read(object item, string path)
        {
            foreach (string name in path.Split('.'))
                item = item.GetType().GetProperty(name).GetValue(item, null);
            return item;
        }
    }
}

namespace Telerik.Windows.Controls.Charting
{
    public enum DataPointMember
    {
        YValue,
        XCategory
    }

    public class ItemMapping
    {
        public string Path;
        public DataPointMember Member;

        public ItemMapping(string path, DataPointMember member)
        {
            this.Path = path;
            this.Member = member;
        }
    }

    public class SeriesMapping
    {
        public List<ItemMapping> ItemMappings = new List<ItemMapping>();
    }

    public class SeriesDefinition
    {
        public Style ItemStyle;
        public Style SeriesItemLabelStyle;
    }

    public class BarSeriesDefinition : SeriesDefinition
    {
    }

    public class Bar : Border
    {
    }

    public class SeriesItemLabel : Label
    {
    }

    public class AxisY
    {
        public bool AutoRange;
        public double MinValue, MaxValue, Step;
    }

    public class ChartArea
    {
        public AxisY AxisY = new AxisY();
    }

    public class ChartDefaultView
    {
        public ChartArea ChartArea = new ChartArea();
        /// <summary>
        /// The legend is an empty Border that this stub never displays.
        /// </summary>
        public UIElement ChartLegend = new Border();
    }
}
