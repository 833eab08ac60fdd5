/// <summary>
/// プレイヤーコンテナ
/// </summary>
public class GamePlayerContainer
{
}
