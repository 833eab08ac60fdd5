/*
 * Checks that a LeagueExchangeVirtualCell reports, by reference, the offer and index it was given,
 * and that SetupData replaces both.
 */
using Xunit;

public class LeagueExchangeVirtualCellTests
{
    [Fact]
    public void CellReportsTheOfferAndIndexItIsBoundTo()
    {
        var first = new ExchangeInfoDto();
        var second = new ExchangeInfoDto();

        var cell = new LeagueExchangeVirtualCell(first, 0);
        Assert.Same(first, cell.Data);
        Assert.Equal(0, cell.Index);

        cell.SetupData(second, 5);
        Assert.Same(second, cell.Data);
        Assert.Equal(5, cell.Index);
    }
}
