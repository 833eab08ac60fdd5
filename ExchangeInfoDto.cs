/// <summary>
/// An exchange offer that a list cell shows.
/// </summary>
public class ExchangeInfoDto
{
}
