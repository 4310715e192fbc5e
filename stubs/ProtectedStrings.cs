// Stand-in for the hidden strings of CytaTro.Server.DraroTec. The program keeps its labels,
// formats, defaults and its two application GUIDs hidden behind ProtectedStrings.Get; their texts
// are not part of this source, and none is decoded or written out here. One rule gives every id its
// own text: the id as 32 digits. Such texts are distinct, non-empty, hold no markup or format
// braces, and parse as GUIDs.
namespace CytaTro.Server.DraroTec
{
    internal static class ProtectedStrings
    {
        public static string Get(int id)
        {
            return id.ToString("D32");
        }
    }
}
