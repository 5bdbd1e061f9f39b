/*
 * Contract for moving to an integer position and reading the current one.
 */
namespace App.Streams
{
    internal interface IStreamCursor
    {
        void Seek(int p0);
        int GetPosition();
    }
}
