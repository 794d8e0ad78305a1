namespace CaltanorWpfExample
{
    public partial class App : System.Windows.Application
    {
    }
}
