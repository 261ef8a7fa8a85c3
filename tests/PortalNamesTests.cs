/*
 * Loads the plug-in, then checks that a portal name prompt of 10 rises to 30, one of 40 stays 40,
 * and a prompt for another receiver stays 10.
 */
#:package xunit.v3@4.0.3
#:project ../src
#:property PublishAot=false
using Xunit;

public class Tests
{
    class Sign : TextReceiver;

    [Fact]
    public void WidensOnlyShorterPortalPrompts()
    {
        new PortalNames.Plugin();
        var input = new TextInput();
        input.RequestText(new TeleportWorld(), "Name", 10);
        Assert.Equal(30, input.Limit);
        input.RequestText(new TeleportWorld(), "Name", 40);
        Assert.Equal(40, input.Limit);
        input.RequestText(new Sign(), "Name", 10);
        Assert.Equal(10, input.Limit);
    }
}
