/*
 * Holds one user_identify_key row, a key string and its insert date, behind public fields with get
 * and set methods.
 */
using System;

public class DbUserIdentifyKey {
	public string identifyKey;
	public DateTime insertDate;
	public string getIdentifyKey(){
		return identifyKey;
	}
	public DateTime getInsertDate(){
		return insertDate;
	}
	public void setIdentifyKey(string value){
		identifyKey = value;
	}
	public void setInsertDate(DateTime value){
		insertDate = value;
	}
}
