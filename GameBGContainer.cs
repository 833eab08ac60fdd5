/// <summary>
/// BG用コンテナ
/// </summary>
public class GameBGContainer
{
}
