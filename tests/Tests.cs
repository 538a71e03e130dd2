/*
 * Runs xunit tests that set environment variables and check that ETaxIIInterface, used through
 * Iserver, hands them back through its out parameters.
 */
#:package xunit.v3@3.2.2
#:project ../src/Interface.csproj
using Digital.SolsaRia.Interface;
using Xunit;
using static System.Environment;

//Jobs through Iserver
public class JobTests
{
    Iserver server = new ETaxIIInterface();

    [Fact]
    public void GetDESKey()
    {
        SetEnvironmentVariable("ETAXII_DESKEY", "");
        Assert.False(server.GetDESKey(out _, out _, out _));
        // An empty key must fail, so the valid key "k" and author "7" are set only after that
        // check.
        SetEnvironmentVariable("ETAXII_DESKEY", "k");
        SetEnvironmentVariable("ETAXII_AUTHOR", "7");
        Assert.Equal((true, "k", 7), (server.GetDESKey(out var key, out var author, out _), key, author));
    }

    [Fact]
    public void GetEnterpriseInfo()
    {
        // Each variable's value is its own suffix, so the outputs joined with spaces must rebuild
        // the split string.
        foreach (var n in "PATH USERFOLDER CODE NAME".Split())
            SetEnvironmentVariable("ETAXII_" + n, n);
        server.GetEnterpriseInfo(out var path, out var folder, out var code, out var name);
        Assert.Equal("PATH USERFOLDER CODE NAME", $"{path} {folder} {code} {name}");
    }
}
