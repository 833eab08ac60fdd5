/// <summary>
/// クエストユニット管理クラス
/// </summary>
public class GameQuestUnitManager
{
    /// <summary>
    /// バトルオブジェクトコンテナ
    /// </summary>
    public GameBattleObjectContainer BattleObjectContainer { get; } = new GameBattleObjectContainer();

    /// <summary>
    /// バトルオブジェクトコントローラ
    /// </summary>
    public GameBattleObjectController BattleObjectController { get; } = new GameBattleObjectController();

    /// <summary>
    /// BG用コンテナ
    /// </summary>
    public GameBGContainer BgContainer { get; } = new GameBGContainer();

    /// <summary>
    /// プレイヤーコンテナ
    /// </summary>
    public GamePlayerContainer PlayerContainer { get; } = new GamePlayerContainer();

    /// <summary>
    /// カメラコンテナ
    /// </summary>
    public GameCameraContainer CameraContainer { get; } = new GameCameraContainer();
}
