/// <summary>
/// An internal class that declares no fields, methods or constructors.
/// </summary>
internal class Python2cs
{
}
