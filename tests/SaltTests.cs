using System.Collections.Generic;
using DraroTec.ManagementEndpoint.ServerEndpoints;
using Xunit;

public class SaltTests
{
    [Fact]
    public void Tables_BuildOnFirstRead_WithEveryKey_AndStayTheSame()
    {
        Assert.Equal(112, Salt.@__ErrorMessages__.Count);
        Assert.Equal(73, Salt.@__StatusMessages__.Count);
        Assert.Equal(54, Salt.@__StringToError__.Count);
        Assert.Equal(67, Salt.@__StringToCode__.Count);

        Assert.Same(Salt.@__ErrorMessages__, Salt.@__ErrorMessages__);
        Assert.Same(Salt.@__StatusMessages__, Salt.@__StatusMessages__);
        Assert.Same(Salt.@__StringToError__, Salt.@__StringToError__);
        Assert.Same(Salt.@__StringToCode__, Salt.@__StringToCode__);
    }

    [Fact]
    public void MessageTables_GiveEachCodeItsMessage()
    {
        Assert.Equal(Salt.@__requestFailure__, Salt.@__ErrorMessages__[eError.@__RequestFailure__]);
        Assert.Equal(Salt.@__memoryScheme__, Salt.@__ErrorMessages__[eError.@__MemoryScheme__]);
        Assert.Equal(string.Empty, Salt.@__ErrorMessages__[eError.@__None__]);
        Assert.Equal(string.Empty, Salt.@__ErrorMessages__[eError.@__Success__]);
        Assert.Equal(Salt.@__badResponse__, Salt.@__StatusMessages__[eStatus.@__BadResponse__]);
        Assert.Equal(string.Empty, Salt.@__StatusMessages__[eStatus.@__None__]);
    }

    [Fact]
    public void TextTables_MapKeysToCodes()
    {
        Assert.Equal(eError.@__ConcurrentThreads__, Salt.@__StringToError__[StringTable.Get(29830)]);
        Assert.Equal(eError.@__None__, Salt.@__StringToError__[string.Empty]);
        Assert.Throws<KeyNotFoundException>(() => Salt.@__StringToError__["no such key"]);

        Assert.Equal(eError.@__TcpScheme__, Salt.@__StringToCode__[StringTable.Get(30641)]);
        Assert.Equal(eError.@__None__, Salt.@__StringToCode__[string.Empty]);
        Assert.Throws<KeyNotFoundException>(() => Salt.@__StringToCode__["no such key"]);
    }
}
