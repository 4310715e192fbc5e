/*
 * Checks the four lookup tables of MessageTables: entry counts, that repeated reads return one
 * instance, that error and status codes give their messages, and that text keys give error codes.
 * Keys are built with StringTable.Get, so no key text is written out here.
 */
using System.Collections.Generic;
using DraroTec.ManagementEndpoint.ServerEndpoints;
using Xunit;

public class MessageTablesTests
{
    [Fact]
    public void Tables_BuildOnFirstRead_WithEveryKey_AndStayTheSame()
    {
        // These counts pin each table's size, so adding or removing a code or key without updating
        // them fails here.
        Assert.Equal(112, MessageTables.@__ErrorMessages__.Count);
        Assert.Equal(73, MessageTables.@__StatusMessages__.Count);
        Assert.Equal(54, MessageTables.@__StringToError__.Count);
        Assert.Equal(67, MessageTables.@__StringToCode__.Count);

        // Assert.Same on two reads shows each property keeps one stored table instead of building
        // a new one per read.
        Assert.Same(MessageTables.@__ErrorMessages__, MessageTables.@__ErrorMessages__);
        Assert.Same(MessageTables.@__StatusMessages__, MessageTables.@__StatusMessages__);
        Assert.Same(MessageTables.@__StringToError__, MessageTables.@__StringToError__);
        Assert.Same(MessageTables.@__StringToCode__, MessageTables.@__StringToCode__);
    }

    [Fact]
    public void MessageTables_GiveEachCodeItsMessage()
    {
        Assert.Equal(MessageTables.@__requestFailure__, MessageTables.@__ErrorMessages__[eError.@__RequestFailure__]);
        Assert.Equal(MessageTables.@__memoryScheme__, MessageTables.@__ErrorMessages__[eError.@__MemoryScheme__]);
        // None and Success have entries holding an empty message; a missing key would throw
        // instead.
        Assert.Equal(string.Empty, MessageTables.@__ErrorMessages__[eError.@__None__]);
        Assert.Equal(string.Empty, MessageTables.@__ErrorMessages__[eError.@__Success__]);
        Assert.Equal(MessageTables.@__badResponse__, MessageTables.@__StatusMessages__[eStatus.@__BadResponse__]);
        Assert.Equal(string.Empty, MessageTables.@__StatusMessages__[eStatus.@__None__]);
    }

    [Fact]
    public void TextTables_MapKeysToCodes()
    {
        Assert.Equal(eError.@__ConcurrentThreads__, MessageTables.@__StringToError__[StringTable.Get(29830)]);
        // The empty string is a key mapping to None, while unknown text makes the indexer throw
        // KeyNotFoundException.
        Assert.Equal(eError.@__None__, MessageTables.@__StringToError__[string.Empty]);
        Assert.Throws<KeyNotFoundException>(() => MessageTables.@__StringToError__["no such key"]);

        Assert.Equal(eError.@__TcpScheme__, MessageTables.@__StringToCode__[StringTable.Get(30641)]);
        Assert.Equal(eError.@__None__, MessageTables.@__StringToCode__[string.Empty]);
        Assert.Throws<KeyNotFoundException>(() => MessageTables.@__StringToCode__["no such key"]);
    }
}
