// Stand-in for SautinSoft's UseOffice, which NuGet does not serve here: the field type that
// MainWindow names, empty because nothing calls it.
namespace SautinSoft
{
    public class UseOffice { }
}
