/*
 * Pairs one ExchangeInfoDto with its list index; the constructor and the public SetupData both set
 * them, so an existing cell can be refilled.
 */
using System;

[Serializable]
public class LeagueExchangeVirtualCell : ListVirtualCellBase
{
    public LeagueExchangeVirtualCell(ExchangeInfoDto data, int index)
    {
        SetupData(data, index);
    }

    public ExchangeInfoDto Data { get; private set; }

    public void SetupData(ExchangeInfoDto data, int index)
    {
        Data = data;
        // Index is inherited from ListVirtualCellBase.
        Index = index;
    }
}
