/// <summary>
/// Command ids NetManager matches to handle ping replies itself.
/// </summary>
public class GAME_SERVER_CMD
{
	//内核命令
    public enum MAIN_CMD
    {
        //内核命令
        MDM_KN_COMMAND= 0x0000,
    }

    public enum MDM_KN_COMMAND
    {
        SUB_KN_PING_TIME = 3,//客户端更新时间
    }
}
