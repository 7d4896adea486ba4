/*
 * Shows a bar chart of randomly generated people and their grades, with a right-click "Refresh
 * Chart" item that swaps in a new random data set. The constructor sets up the menu, fixes the Y
 * axis, applies styles from page resources and maps each item's grade and name onto the bars.
 * GeneratePeople produces the data both at startup and on each menu click.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Telerik.Windows.Controls.Charting;

namespace TestStyles
{
    public partial class MainPage
    {
        private Telerik.Windows.Controls.RadContextMenu rightContextMenu = null;

        public MainPage()
        {
            InitializeComponent();
            this.rightContextMenu = new Telerik.Windows.Controls.RadContextMenu();
            Telerik.Windows.Controls.RadMenuItem refresh = new Telerik.Windows.Controls.RadMenuItem();
            refresh.Header = "Refresh Chart";
            this.rightContextMenu.Items.Add(refresh);
            refresh.Click += new Telerik.Windows.RadRoutedEventHandler(menuItem_Click);
            // Attaching the menu through the attached property makes it open on right-click over
            // the chart.
            this.RadChart1.SetValue(Telerik.Windows.Controls.RadContextMenu.ContextMenuProperty, rightContextMenu);

            //Formatting the axis
            this.RadChart1.DefaultView.ChartArea.AxisY.AutoRange = false;
            // With AutoRange off, the axis stays 0–100 in steps of 10 across refreshes; generated
            // grades (15–99) always fit.
            this.RadChart1.DefaultView.ChartArea.AxisY.MinValue = 0;
            this.RadChart1.DefaultView.ChartArea.AxisY.MaxValue = 100;
            this.RadChart1.DefaultView.ChartArea.AxisY.Step = 10;
            this.RadChart1.DefaultView.ChartLegend.Visibility = Visibility.Collapsed;

            //Configuring chart
            this.RadChart1.DefaultSeriesDefinition = new BarSeriesDefinition();
            // The `as` cast leaves the style null if the resource is missing or is not a Style.
            this.RadChart1.DefaultSeriesDefinition.ItemStyle = this.Resources["CustomStyle"] as Style;
            this.RadChart1.DefaultSeriesDefinition.SeriesItemLabelStyle = this.Resources["CustomLabelStyle"] as Style;

            SeriesMapping mapping = new SeriesMapping();
            // The paths are resolved against each PersonViewModel item, reaching through its
            // Person.
            mapping.ItemMappings.Add(new ItemMapping("Person.Grade", DataPointMember.YValue));
            mapping.ItemMappings.Add(new ItemMapping("Person.Name", DataPointMember.XCategory));
            this.RadChart1.SeriesMappings.Add(mapping);

            this.RadChart1.ItemsSource = this.GeneratePeople();
        }

        private List<PersonViewModel> GeneratePeople()
        {
            //Random generation of people -> later used as the data source
            Random rand = new Random(DateTime.Now.Millisecond);
            // The seed comes from the current millisecond, so it is 0–999.
            List<Person> people = new List<Person>();
            for (int i = 0; i < rand.Next(9, 12); i++)
                people.Add(new Person("Person" + i, rand.Next(15, 100)));

            //Remapping datasource
            List<PersonViewModel> people_viewmodel = new List<PersonViewModel>();
            foreach (Person person in people)
                people_viewmodel.Add(new PersonViewModel(person));
            return people_viewmodel;
        }

        /// <summary>
        /// Clicking "Refresh Chart" draws the chart again from newly generated people.
        /// </summary>
        void menuItem_Click(object sender, System.Windows.RoutedEventArgs args)
        {
            // Assigning a new list redraws the chart with the axis range unchanged.
            this.RadChart1.ItemsSource = this.GeneratePeople();
        }
    }
}
