/*
 * Shows a TestClass instance in a Telerik RadPropertyGrid and, on each button click, adds a
 * property definition bound to its Prop2 property.
 */
using System.Windows;
using System.Windows.Data;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Data.PropertyGrid;

namespace WpfApplication65
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            // Set after InitializeComponent, which creates the named grid.
            this.radPropertyGrid.Item = new TestClass();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The "Prop2" path resolves against the grid's Item, and repeated clicks add duplicate
            // definitions.
            this.radPropertyGrid.PropertyDefinitions.Add(new PropertyDefinition { Binding = new Binding("Prop2"), DisplayName = "Prop2" });
        }
    }

    public class TestClass
    {
        public TestClass()
        {
            this.Prop1 = "value1";
            this.Prop2 = "value2";
        }

        private string prop1;

        public string Prop1
        {
            get { return this.prop1; }
            set { this.prop1 = value; }
        }

        private string prop2;

        public string Prop2
        {
            get { return this.prop2; }
            set { this.prop2 = value; }
        }
    }
}
