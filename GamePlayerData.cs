/// <summary>
/// インゲームプレイヤーデータ
/// </summary>
public class GamePlayerData
{
}
