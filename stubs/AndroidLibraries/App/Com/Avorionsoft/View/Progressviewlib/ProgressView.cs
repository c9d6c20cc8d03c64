// Stand-in for the progress view library's namespace that two files import (nothing of it is used).
namespace Com.Avorionsoft.View.Progressviewlib
{
    internal static class ProgressView
    {
    }
}
