using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Grids;
using Infragistics.Olap;
using Infragistics.Olap.FlatData;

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
            // The grid control only exists after InitializeComponent has run, so the data source
            // must be attached after it.
            BuildPivotGrid();
        }

        private void BuildPivotGrid()
        {
            // Flat Data data source does not have the capability to dynamically manipulate the layout - 
            // if defined at design time as XAML the layout will be read only 
            // hence we wil define the hierarchies at run time.
            var dataSource = new FlatDataSource();

            // Set the data source to the sales data.
            dataSource.ItemsSource = SampleDataGenerator.GenerateSales(500);

            // Step 1. Do the initial configuration for the Cube, Rows, Columns and Measures. 
            // We want the Seller to be slected in Columns and Product in the Rows.
            dataSource.Cube = DataSourceBase.GenerateInitialCube("Sale");
            // This unique name points at the "Product" hierarchy defined in Step 2 on the
            // Product_Internal property, so renaming that property or hierarchy must be matched
            // here.
            dataSource.Rows = DataSourceBase.GenerateInitialItems("[Product_Internal].[Product]");
            dataSource.Columns = DataSourceBase.GenerateInitialItems("[Seller].[Seller]");
            dataSource.Measures = DataSourceBase.GenerateInitialItems("NumberOfUnits");

            // Step 2. Define "Product" hierarchy which will be derived based on sale's product property. 
            // The property that the hierarchy should be derived from is called source property.
            // SourcePropertyName defines the name of the Product data property which holds the product details for each sales.
            // The levels of the hierarchy will represent the actual levels of the derived hierarchy;
            var productHierarchy = new HierarchyDescriptor("Product")
            {
                SourcePropertyName = "Product_Internal",

                LevelDescriptors =
                    {
                        // The root level that would contain all products.
                        // Value is not assigned explicitly - it will be equal to the level name - "All Products"
                        new HierarchyLevelDescriptor { LevelName = "All Products" },
                        // Second level that is to hold the Desc property for each product. 
                        // LevelExpressionPath defines the path navigation from the source property.
                        new HierarchyLevelDescriptor
                        {
                            LevelName = "Desc",
                            LevelExpressionPath = "Product_Internal.Desc"
                        },
                        // Third level that is to hold the Price
                        new HierarchyLevelDescriptor
                        {
                            LevelName = "Price",
                            LevelExpressionPath = "Product_Internal.Price"
                        },
                        // Fourth level that is to hold each individual product name.
                        new HierarchyLevelDescriptor 
                        { 
                            LevelName = "Product Name",
                            LevelExpressionPath = "Product_Internal.Full___Name"
                        }
                    }
            };

            // Step 3. Add the hierarchy which will be derived by a Sale's product to the collection of defined hierarchies
            dataSource.HierarchyDescriptors.Add(productHierarchy);
            // Step 4 Set the data source as the PivotGrid's DataSource.
            xamPivotGrid1.DataSource = dataSource;
        }

        /// <summary>
        /// This hides total rows and columns and sets every data column, hidden totals included, to
        /// 150 wide. Nothing here shows them again, so further clicks change nothing.
        /// </summary>
        private void btn_Click(object sender, RoutedEventArgs e)
        {
            // Only the columns the grid holds at click time are affected. Columns produced by a
            // later layout change keep their defaults.
            foreach (PivotDataColumn column in xamPivotGrid1.DataColumns)
            { 
                if(column.IsTotal)
                {
                    column.IsVisible = false; 
                }
                column.ColumnWidth = 150d;
            }
            // Rows are only hidden here. Their heights are left as they are.
            foreach (PivotDataRow row in xamPivotGrid1.DataRows)
            {
                if (row.IsTotal)
                {
                    row.IsVisible = false; 
                }
            }
        }
    }
}
