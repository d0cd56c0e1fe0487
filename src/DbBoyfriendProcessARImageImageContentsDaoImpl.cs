/*
 * Sets watch_checking_div to 1 on the image_contents row with a given contents id. The Top DAO's
 * findByWatchCheckingDiv1 and countByWatchCheckingDiv1 read that same column.
 */
using System.Data;


public class DbBoyfriendProcessARImageImageContentsDaoImpl : DbBoyfriendProcessARImageImageContentsDao {

    private SqliteDatabase db;
    public DbBoyfriendProcessARImageImageContentsDaoImpl (SqliteDatabase db) {
        this.db = db;
    }

    /// <summary>
    /// There is no delete_div condition, so a row with delete_div 1 is updated too. If no row
    /// matches, nothing changes and no error is raised.
    /// </summary>
    public void updateWatchCheckingDiv1ByContentsId (DbBoyfriendProcessARImageImageContents dbBoyfriendProcessARImageImageContents, int contentsId) {
        
        //パラメータクラスのインスタンスを作成し、引数のプロパティを割り当てる
        DaoParameters parameters = new DaoParameters();
        parameters.put("contentsId", contentsId);

        //SQLを生成し実行する
        try {
            string sql = parameters.replaceAllParameters("UPDATE image_contents SET watch_checking_div = 1 WHERE  contents_id = ${contentsId}");
            DataTable dt = db.ExecuteQuery(sql);
        } catch (SqliteException e) {
            //DB操作でエラーが発生した時は、エラーとして通知する
            throw e;
        }

    }

}
