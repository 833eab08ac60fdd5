/// <summary>
/// カメラコンテナ
/// </summary>
public class GameCameraContainer
{
}
