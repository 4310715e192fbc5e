// Stand-in for the hidden strings of DraroTec.ManagementEndpoint.ServerEndpoints. The program keeps
// its message and key texts hidden behind StringTable.Get; their texts are not part of this source,
// and none is decoded or written out here. One rule gives every id its own text: the id as 32
// digits, so distinct ids give distinct, non-empty keys.
namespace DraroTec.ManagementEndpoint.ServerEndpoints;

internal static class StringTable
{
    public static string Get(int id)
    {
        return id.ToString("D32");
    }
}
