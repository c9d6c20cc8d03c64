// Stand-in for the java.net namespace two files import (nothing of it is used).
namespace Java.Net
{
    internal static class URL
    {
    }
}
