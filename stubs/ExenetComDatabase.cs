// Stand-in for the outside interop library that the time-survey interfaces name: it can't be had
// here, so only the type that the interfaces use is declared, empty.
namespace ExenetComDatabase
{
    public interface xnConnection
    {
    }
}
