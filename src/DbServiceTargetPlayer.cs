/*
 * Plain holder with a service id and four int values named for iOS, Android, Windows and web
 * players. Each value is kept in a public field and is also reachable through a matching getter
 * and setter that only read or write that field.
 */
using Mono.Data.Sqlite;

public class DbServiceTargetPlayer {

    public int serviceId;
    public int playerIosDiv;
    public int playerAndroidDiv;
    public int playerWindowsDiv;
    public int playerWebDiv;

    public DbServiceTargetPlayer(){}

    public int getServiceId(){
		return serviceId;
	}

    public int getPlayerIosDiv(){
		return playerIosDiv;
	}

    public int getPlayerAndroidDiv(){
		return playerAndroidDiv;
	}

    public int getPlayerWindowsDiv(){
		return playerWindowsDiv;
	}

    public int getPlayerWebDiv(){
		return playerWebDiv;
	}

    public void setServiceId(int value){
		serviceId = value;
	}

    public void setPlayerIosDiv(int value){
		playerIosDiv = value;
	}

    public void setPlayerAndroidDiv(int value){
		playerAndroidDiv = value;
	}

    public void setPlayerWindowsDiv(int value){
		playerWindowsDiv = value;
	}

    public void setPlayerWebDiv(int value){
		playerWebDiv = value;
	}

}
