/// <summary>
/// バトルオブジェクトコンテナ
/// </summary>
public class GameBattleObjectContainer
{
}
