/*
 * Reads and writes the agreement_privacy_policy table as DbAgreementPrivacyPolicy objects, each
 * holding a version id, a version update date and an agree_div value. Each method builds SQL text
 * with ${name} placeholders, fills them through a new DaoParameters, and runs the result on the
 * SqliteDatabase given to the constructor. Lookups, counts, updates and deletes all key on the int
 * version_id, and the paged reads add LIMIT and OFFSET. Result rows become new objects, with
 * version_update_date converted from a stored tick count.
 */
using System;
using System.Collections.Generic;
using System.Data;

// エアタグDB
// 個人情報取扱い同意情報DAO

public class DbAgreementPrivacyPolicyDaoImpl: DbAgreementPrivacyPolicyDao
{

    /// <summary>
    /// The single database handle used by every method; the DAO neither opens nor closes it.
    /// </summary>
    private SqliteDatabase db;

    /// <summary>
    /// Constructor of DAO
    /// </summary>
    /// <param name="db">SqliteDatabase</param>
    public DbAgreementPrivacyPolicyDaoImpl(SqliteDatabase db)
    {
        this.db = db;
    }


    /// <summary>
    /// Loads every row; the list is empty, not null, when the table has none.
    /// </summary>
    public List<DbAgreementPrivacyPolicy> findAll()
    {
        DbAgreementPrivacyPolicy dbAgreementPrivacyPolicy = null;
        List<DbAgreementPrivacyPolicy> list = new List<DbAgreementPrivacyPolicy>();
        string sql = "SELECT version_id ,version_update_date ,agree_div "
                      + "FROM agreement_privacy_policy "
                      ;
        try
        {
            DaoParameters parameters = new DaoParameters();
            // Nothing is put here because the statement holds no placeholder.
            sql = parameters.replaceAllParameters(sql);

            DataTable dt = db.ExecuteQuery(sql);
            foreach(DataRow row in dt.Rows)
            {
                dbAgreementPrivacyPolicy = new DbAgreementPrivacyPolicy();
                    // Convert.ToInt32 accepts whatever numeric type the query layer returns for
                    // these columns, but it throws OverflowException for a value beyond int range,
                    // such as 3000000000.
                    dbAgreementPrivacyPolicy.setVersionId(Convert.ToInt32(row["version_id"]));
                    // version_update_date holds ticks counted from DateTime's zero value. One hour
                    // is 36000000000 ticks, so a stored 36000000000 reads as 01:00 on 1 January of
                    // year 1. Non-numeric text fails in long.Parse with FormatException.
                    dbAgreementPrivacyPolicy.setVersionUpdateDate(new DateTime().AddTicks(long.Parse(row["version_update_date"].ToString())));
                    dbAgreementPrivacyPolicy.setAgreeDiv(Convert.ToInt32(row["agree_div"]));
                list.Add(dbAgreementPrivacyPolicy);
            }
            return list;
        }
        catch(SqliteException ex)
        {
            throw ex;
        }


    }

    /// <summary>
    /// Returns the total row count. The aggregate query always returns a single row, so reading
    /// Rows[0] is valid on an empty table and gives 0.
    /// </summary>
    public int countAll()
    {
        DbAgreementPrivacyPolicy dbAgreementPrivacyPolicy = null;
        List<DbAgreementPrivacyPolicy> list = new List<DbAgreementPrivacyPolicy>();
        string sql = "SELECT count(*) as count "
                      + "FROM agreement_privacy_policy "
                      ;
        try
        {
            DaoParameters parameters = new DaoParameters();
            sql = parameters.replaceAllParameters(sql);

            DataTable dt = db.ExecuteQuery(sql);
            return Convert.ToInt32(dt.Rows[0]["count"]);
        }
        catch(SqliteException ex)
        {
            throw ex;
        }


    }


    /// <summary>
    /// Returns one page of rows: offset 0 with limit 5 yields the first five rows SQLite produces,
    /// and offset 5 the next five. No ORDER BY is applied, so page contents follow the engine's row
    /// order.
    /// </summary>
    public List<DbAgreementPrivacyPolicy> findAll(int offset, int limit)
    {
        DbAgreementPrivacyPolicy dbAgreementPrivacyPolicy = null;
        List<DbAgreementPrivacyPolicy> list = new List<DbAgreementPrivacyPolicy>();
        string sql = "SELECT version_id ,version_update_date ,agree_div "
                      + "FROM agreement_privacy_policy "
                      + " LIMIT ${limit} OFFSET ${offset} "
                      ;
        try
        {
            DaoParameters parameters = new DaoParameters();
            parameters.put("offset", offset);
            parameters.put("limit", limit);
            sql = parameters.replaceAllParameters(sql);
            DataTable dt = db.ExecuteQuery(sql);
            foreach(DataRow row in dt.Rows)
            {
                dbAgreementPrivacyPolicy = new DbAgreementPrivacyPolicy();
                    dbAgreementPrivacyPolicy.setVersionId(Convert.ToInt32(row["version_id"]));
                    dbAgreementPrivacyPolicy.setVersionUpdateDate(new DateTime().AddTicks(long.Parse(row["version_update_date"].ToString())));
                    dbAgreementPrivacyPolicy.setAgreeDiv(Convert.ToInt32(row["agree_div"]));
                list.Add(dbAgreementPrivacyPolicy);
            }
            return list;
        }
        catch(SqliteException ex)
        {
            throw ex;
        }


   }


    /// <summary>
    /// Fetches the rows whose version_id equals the int argument and returns them as a list, empty
    /// when the version is absent.
    /// </summary>
    public List<DbAgreementPrivacyPolicy> findByPrimaryKey(
        int versionId
        )
    {

        DbAgreementPrivacyPolicy dbAgreementPrivacyPolicy = null;
        List<DbAgreementPrivacyPolicy> list = new List<DbAgreementPrivacyPolicy>();
        string sql = "SELECT version_id ,version_update_date ,agree_div "
                      + "FROM agreement_privacy_policy "
                      + "WHERE  version_id = ${versionId}"
                      ;
        try
        {
            DaoParameters parameters = new DaoParameters();
                parameters.put("versionId", versionId);
            sql = parameters.replaceAllParameters(sql);

            DataTable dt = db.ExecuteQuery(sql);
            foreach(DataRow row in dt.Rows)
            {
                dbAgreementPrivacyPolicy = new DbAgreementPrivacyPolicy();
                    dbAgreementPrivacyPolicy.setVersionId(Convert.ToInt32(row["version_id"]));
                    dbAgreementPrivacyPolicy.setVersionUpdateDate(new DateTime().AddTicks(long.Parse(row["version_update_date"].ToString())));
                    dbAgreementPrivacyPolicy.setAgreeDiv(Convert.ToInt32(row["agree_div"]));
                list.Add(dbAgreementPrivacyPolicy);
            }
            return list;
        }
        catch(SqliteException ex)
        {
            throw ex;
        }


    }

    /// <summary>
    /// Returns how many rows carry this version_id; the single aggregate row makes Rows[0] always
    /// present.
    /// </summary>
    public int countByPrimaryKey(
        int versionId
        )
    {

        DbAgreementPrivacyPolicy dbAgreementPrivacyPolicy = null;
        List<DbAgreementPrivacyPolicy> list = new List<DbAgreementPrivacyPolicy>();
        string sql = "SELECT count(*) as count "
                      + "FROM agreement_privacy_policy "
                      + "WHERE  version_id = ${versionId}"
                      ;
        try
        {
            DaoParameters parameters = new DaoParameters();
                parameters.put("versionId", versionId);
            sql = parameters.replaceAllParameters(sql);

            DataTable dt = db.ExecuteQuery(sql);
            return Convert.ToInt32(dt.Rows[0]["count"]);
        }
        catch(SqliteException ex)
        {
            throw ex;
        }


    }

    /// <summary>
    /// Key lookup with paging; the versionId, offset and limit values are put under the exact names
    /// that appear in the SQL text.
    /// </summary>
    public List<DbAgreementPrivacyPolicy> findByPrimaryKey(
        int versionId,
        int offset,
        int limit)
    {

        DbAgreementPrivacyPolicy dbAgreementPrivacyPolicy = null;
        List<DbAgreementPrivacyPolicy> list = new List<DbAgreementPrivacyPolicy>();
        string sql = "SELECT version_id ,version_update_date ,agree_div "
                      + "FROM agreement_privacy_policy "
                      + "WHERE  version_id = ${versionId}"
                      + " LIMIT ${limit} OFFSET ${offset} "
                      ;
        try
        {
            DaoParameters parameters = new DaoParameters();
                parameters.put("versionId", versionId);
            parameters.put("offset", offset);
            parameters.put("limit", limit);
            sql = parameters.replaceAllParameters(sql);
            DataTable dt = db.ExecuteQuery(sql);
            foreach(DataRow row in dt.Rows)
            {
                dbAgreementPrivacyPolicy = new DbAgreementPrivacyPolicy();
                    dbAgreementPrivacyPolicy.setVersionId(Convert.ToInt32(row["version_id"]));
                    dbAgreementPrivacyPolicy.setVersionUpdateDate(new DateTime().AddTicks(long.Parse(row["version_update_date"].ToString())));
                    dbAgreementPrivacyPolicy.setAgreeDiv(Convert.ToInt32(row["agree_div"]));
                list.Add(dbAgreementPrivacyPolicy);
            }
            return list;
        }
        catch(SqliteException ex)
        {
            throw ex;
        }


    }

    /// <summary>
    /// Rewrites all three columns of the row found by the versionId argument, taking the new values
    /// from the object. Because version_id is also in the SET list, an object with version 3 and
    /// the argument 2 moves row 2 to version 3. Fields left unset on the object are written with
    /// their defaults: 0 for the ints and DateTime's zero value for the date.
    /// </summary>
    public void updateByPrimaryKey(
        DbAgreementPrivacyPolicy dbAgreementPrivacyPolicy,
        int versionId)
    {
        DaoParameters parameters = new DaoParameters();
        parameters.put("versionId", versionId);
            parameters.put("updatevalue_versionId", dbAgreementPrivacyPolicy.getVersionId());
            parameters.put("updatevalue_versionUpdateDate", dbAgreementPrivacyPolicy.getVersionUpdateDate());
            parameters.put("updatevalue_agreeDiv", dbAgreementPrivacyPolicy.getAgreeDiv());
        try
        {
            string sql = parameters.replaceAllParameters("UPDATE agreement_privacy_policy SET version_id = ${updatevalue_versionId} ,version_update_date = ${updatevalue_versionUpdateDate} ,agree_div = ${updatevalue_agreeDiv} WHERE  version_id = ${versionId}");
            DataTable dt = db.ExecuteQuery(sql);
        }
        catch(SqliteException ex)
        {
            throw ex;
        }

    }

    /// <summary>
    /// Deletes the rows with the given version_id. An absent version matches no row, which SQLite
    /// does not treat as an error.
    /// </summary>
    public void deleteByPrimaryKey(
        int versionId
        )
    {
        DaoParameters parameters = new DaoParameters();
        parameters.put("versionId", versionId);
        try
        {
            string sql = parameters.replaceAllParameters("DELETE FROM agreement_privacy_policy WHERE  version_id = ${versionId}");
            DataTable dt = db.ExecuteQuery(sql);
        }
        catch(SqliteException ex)
        {
            throw ex;
        }


    }

    /// <summary>
    /// Adds one row built from the object's three getters. They are called before the try block, so
    /// a null object throws before any SQL runs.
    /// </summary>
    public void insert(DbAgreementPrivacyPolicy dbAgreementPrivacyPolicy)
    {
        DaoParameters parameters = new DaoParameters();
            parameters.put("insertvalue_versionId", dbAgreementPrivacyPolicy.getVersionId());
            parameters.put("insertvalue_versionUpdateDate", dbAgreementPrivacyPolicy.getVersionUpdateDate());
            parameters.put("insertvalue_agreeDiv", dbAgreementPrivacyPolicy.getAgreeDiv());
        try
        {
            string sql = parameters.replaceAllParameters("INSERT INTO agreement_privacy_policy ( version_id ,version_update_date ,agree_div  ) VALUES ( ${insertvalue_versionId} ,${insertvalue_versionUpdateDate} ,${insertvalue_agreeDiv} )");
            db.ExecuteNonQuery(sql);
        }
        catch(SqliteException ex)
        {
            throw ex;
        }

    }

}
