/*
 * Sets agree_div to 1 on the agreement_privacy_policy row or rows with the largest version_id,
 * running one UPDATE through the SqliteDatabase given at construction.
 */
using System.Data;


/// <summary>
/// processAgreement Dao
/// </summary>
public class DbProcessAgreementAgreementPrivacyPolicyDaoImpl : DbProcessAgreementAgreementPrivacyPolicyDao
{
    private SqliteDatabase db;

    // コンストラクタ
    public DbProcessAgreementAgreementPrivacyPolicyDaoImpl(SqliteDatabase db)
    {
        this.db = db;
    }


    // 同意文言テーブル更新
    public void updateAgreeDiv1(DbProcessAgreementAgreementPrivacyPolicy dbProcessAgreementAgreementPrivacyPolicy)
    {
        DaoParameters parameters = new DaoParameters();
        try
        {
            // On an empty table, MAX returns NULL and version_id = NULL matches no row, so nothing
            // changes. If several rows share the top version_id, all of them are updated.
            string sql = parameters.replaceAllParameters("UPDATE agreement_privacy_policy SET agree_div = 1 WHERE " +
                " version_id = (SELECT MAX(version_id) FROM agreement_privacy_policy)");
            //update
            DataTable dt = db.ExecuteQuery(sql);
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }
}
