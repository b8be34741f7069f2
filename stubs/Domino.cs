// Stand-in for the Lotus Domino COM interop, which is not to be had here: the field types
// that MainWindow names, empty because nothing calls them.
namespace Domino
{
    public class NotesSession { }
    public class NotesDatabase { }
}
