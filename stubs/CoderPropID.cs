/*
 * Stand-in for the compression library's CoderPropID, the id type that ISetCoderProperties takes;
 * no code names a value of it.
 */
namespace SevenZip
{
    public enum CoderPropID
    {
    }
}
