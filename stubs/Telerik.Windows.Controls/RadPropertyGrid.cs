// Stand-in for the commercial property grid control, written from this program's calls.
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls.Data.PropertyGrid;

[assembly: System.Windows.Markup.XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadPropertyGrid : ScrollViewer
    {
        private readonly StackPanel rows = new StackPanel();

        private object item;

        public RadPropertyGrid()
        {
            this.Content = this.rows;
            this.PropertyDefinitions = new ObservableCollection<PropertyDefinition>();
            this.PropertyDefinitions.CollectionChanged += (sender, e) => this.ShowRows();
        }

        public ObservableCollection<PropertyDefinition> PropertyDefinitions { get; private set; }

        public object Item
        {
            get { return this.item; }
            set
            {
                this.item = value;
                this.DataContext = value;
                this.ShowRows();
            }
        }

        private void ShowRows()
        {
            this.rows.Children.Clear();
            // A null Item throws here in this stub, and reflected properties are always listed
            // alongside the definitions, unlike Telerik's grid, which accepts null and shows only
            // the given definitions when AutoGeneratePropertyDefinitions is false.
            foreach (PropertyInfo property in this.item.GetType().GetProperties())
            {
                this.AddRow(property.Name, new Binding(property.Name));
            }

            foreach (PropertyDefinition definition in this.PropertyDefinitions)
            {
                this.AddRow(definition.DisplayName, definition.Binding);
            }
        }

        private void AddRow(string name, Binding binding)
        {
            TextBox box = new TextBox();
            box.SetBinding(TextBox.TextProperty, binding);
            DockPanel row = new DockPanel();
            row.Children.Add(new TextBlock { Text = name, Width = 100 });
            row.Children.Add(box);
            this.rows.Children.Add(row);
        }
    }
}

namespace Telerik.Windows.Controls.Data.PropertyGrid
{
    public class PropertyDefinition
    {
        public Binding Binding { get; set; }

        public string DisplayName { get; set; }
    }
}
