// Stand-in for the outside interop libraries that the time-survey interfaces name: they can't be
// had here, so only the type that the interfaces use is declared, empty.
namespace ExenetComDatabase
{
    public interface xnConnection
    {
    }
}

namespace ExenetComErrors
{
}
