/// <summary>
/// バトルオブジェクトコントローラ
/// </summary>
public class GameBattleObjectController
{
}
