/*
 * Every public method runs its database writes inside one transaction on base_db.dbFunction and
 * returns a string: empty on success, or the exception message after RollBack. The data has three
 * levels: a header read through biz_PanJallabex, its batches in tbPanJallabexPi, and detail rows
 * in tbPanJallabexDetail. Deletes go from detail rows to batches to header. Creating a batch
 * writes the Pi row first, then fills its detail rows with an INSERT…SELECT from tbKuCun.
 * PanJallabex_SaveAndAuditing writes up to two inbound tickets with their lines and audits each
 * one through CaiGou.采购入库.Auditing_报损报溢. New_简易盘点批 alone can join a transaction the caller already
 * opened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Frame;
using Frame.Database;
using System.Windows.Forms;

namespace Parameters.KuCun
{
    /// <summary>
    /// 方法：
    /// SavePanJallabex_Pi点击保存按钮时，需要把PI及detail表插入数据库。
    /// </summary>
    public static class 盘点
    {

        /// <summary>
        /// Deletes the header identified by oPanJallabexID together with all its batches and their
        /// detail rows, so that either all of them go or none do.
        /// </summary>
        public static string DelCheckLibRecord(string oPanJallabexID)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                // The header is loaded first so that its 盘点ID can drive the child deletes, and a
                // missing header aborts before anything is removed. Detail rows must be deleted
                // before the Pi rows, because their condition is a subquery on tbPanJallabexPi. If
                // the batches were removed first, the subquery would match nothing and the detail
                // rows would stay behind.
                o_PanJallabex oPanJallabex = biz_PanJallabex.Query_oByID(oPanJallabexID);

                if (oPanJallabex == null)
                {
                    throw new Exception("删除盘点记录失败！\r\n原因" +oPanJallabexID + "该点点单不存在！");
                }

                //删除DetailTable
                if (!biz_PanJallabexDetail.DeleteByCond(" and 盘点批ID in ("
                                                    + "select 盘点批ID from tbPanJallabexPi where 盘点ID=" +
                                                     oPanJallabex.盘点ID + ") "))
                {
                    throw new Exception("删除盘点记录失败！\r\n 盘点细表删除不成功 请确认！");
                }

                //删除PitTable
                if (!biz_PanJallabexPi.DeleteByCond(" and 盘点ID=" + oPanJallabex.盘点ID))
                {
                    throw new Exception("删除盘点记录失败！\r\n 盘点PI删除失败 请确认！");
                }

                //根据盘点ID删除盘点表
                if (!biz_PanJallabex.Delete(oPanJallabexID))
                {
                    throw new Exception("删除盘点记录失败！\r\n 盘点表(盘点ID=" + oPanJallabex.盘点ID + ")删除失败 请确认！");
                }

                // Commit is reached only when all three deletes report success. Any throw lands in
                // the catch, where RollBack undoes the deletes already made.
                base_db.dbFunction.Commit();

                return "";
            }
            catch (Exception err)
            {
                base_db.dbFunction.RollBack(err);
                // Callers tell the outcome from the string alone: an empty string means success,
                // anything else is the reason for the failure.
                return err.Message;

            }

        }

        /// <param name="SaveState">ADD/MODIFY</param>
        public static string SavePanJallabex_Pi(o_PanJallabexPi oPanJallabexPi, List<o_PanJallabexDetail> osPanJallabexDetail, string SaveState, Frm_进度条 _frm_进度条)
        {
            // Writes the Pi row (Add for "ADD", Modify for "MODIFY") and then each detail row. Any
            // other SaveState value skips the Pi write but still saves the details.
            base_db.dbFunction.BeginTransaction();
            try
            {
                if (SaveState == "ADD")
                {
                    if (!biz_PanJallabexPi.Add(oPanJallabexPi))
                    {
                        throw new Exception("保存盘点表信息失败");
                    }
                }
                else if (SaveState == "MODIFY")
                {
                    if (!biz_PanJallabexPi.Modify(oPanJallabexPi))
                    {
                        throw new Exception("修改盘点表信息失败");
                    }
                }

                // A null list is allowed, and then only the Pi row is saved.
                if (osPanJallabexDetail != null)
                {
                    int nIndex = 0;
                    foreach (o_PanJallabexDetail oPanJallabexDetail in osPanJallabexDetail)
                    {
                        nIndex++;
                        if (_frm_进度条 != null)
                        {
                            // Progress is reported as AddValue(total, current). For example, with
                            // 50 rows the third row calls AddValue(50, 3).
                            _frm_进度条.AddValue(osPanJallabexDetail.Count, nIndex);
                        }
                        // A 盘点明细ID below 1 marks a row not yet stored. It is linked to the batch's
                        // 盘点批ID before the insert.
                        if (oPanJallabexDetail.盘点明细ID < 1)
                        {
                            oPanJallabexDetail.盘点批ID = oPanJallabexPi.盘点批ID;
                            if (!biz_PanJallabexDetail.Add(oPanJallabexDetail))
                            {
                                throw new Exception("保存盘点表明细，修改盘点账数错误");
                            }
                        }
                        else
                        {
                            // For rows flagged 是否清空, the object's fields are not written. Instead
                            // the stored row's 盘点帐数 is set equal to its own 盘点实数, so any other
                            // edits on that object are not saved. For example, stored 帐数 10 and 实数
                            // 7 both become 7.
                            if (oPanJallabexDetail.是否清空)
                            {
                                string SQL = " Update tbPanJallabexDetail set 盘点帐数 = 盘点实数"
                                      + " where 盘点明细ID = " + oPanJallabexDetail.盘点明细ID;
                                if (!base_db.dbFunction.ExecuteSQL(SQL))
                                {
                                    throw new Exception("保存盘点表明细，修改盘点账数错误");
                                }
                            }
                            else
                            {
                                if (!biz_PanJallabexDetail.Modify(oPanJallabexDetail))
                                {
                                    throw new Exception("保存盘点表明细");
                                }
                            }
                        }

                    }
                }

                base_db.dbFunction.Commit();

                return "";
            }
            catch (Exception err)
            {
                base_db.dbFunction.RollBack(err);
                return err.Message;
            }
        }

        /// <summary>
        /// 根据是否启用轮盘或者快盘通过条件不同新增盘点表
        /// </summary>
        public static string New_分批盘点(o_PanJallabexPi oPanJallabexPi, string cond)
        {
            // Creates or updates a batch, then copies matching stock rows into it as detail rows.
            int nPanJallabexPiID;
            base_db.dbFunction.BeginTransaction();
            try
            {
                // A 盘点批ID below 1 means a new batch. The generated ID comes back through out and
                // is written onto the object, so the detail insert and the caller both see it.
                if (oPanJallabexPi.盘点批ID < 1)
                {
                    if (!biz_PanJallabexPi.Add(oPanJallabexPi, out nPanJallabexPiID))
                    {
                        throw new Exception ( "插入盘点批表信息失败");
                    }
                    oPanJallabexPi.盘点批ID = nPanJallabexPiID;

                }
                else
                {
                    if (!biz_PanJallabexPi.Modify(oPanJallabexPi))
                    {
                        throw new Exception("修改盘点批表信息失败");
                    }
                }

                // Copies every tbKuCun row matched by cond, using 帐簿数量 as 盘点帐数 and 0 as 盘点实数 and
                // 效期, with an empty 批号. cond is raw SQL placed after "where", so it must be a
                // complete, non-empty predicate.
                string SQL = "insert into tbPanJallabexDetail(盘点批ID,产品ID,包装ID,盘点帐数,盘点实数,效期,批号{供应商ID}) "
                             + " select {盘点批ID}"
                             + " ,产品ID,包装ID,帐簿数量,0,0,''{供应商ID}"
                             + " from tbKuCun where {cond}";
                // {供应商ID} appears in both the column list and the select list, and Replace swaps
                // both, so the two lists stay the same length whether global_Set.Is_启用库存区分供应商 is
                // on or off.
                SQL = SQL.Replace("{供应商ID}", (global_Set.Is_启用库存区分供应商) ? ",供应商ID" : "");
                SQL = SQL.Replace("{cond}", cond);
                // The ID is substituted only after the Pi write, so a newly inserted batch uses
                // its new ID.
                SQL = SQL.Replace("{盘点批ID}", oPanJallabexPi.盘点批ID.ToString());

                if (!base_db.dbFunction.ExecuteSQL(SQL))
                {
                    throw new Exception("生成盘点单明细错误！");
                }


                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception err)
            {
                base_db.dbFunction.RollBack(err);
                return err.Message ;
            }
        }

        /// <summary>
        /// When is开启事务 is false, the caller owns the transaction. This method then neither begins,
        /// commits nor rolls back, and a failure comes back only as the returned message, leaving
        /// the rollback to the caller.
        /// </summary>
        public static string New_简易盘点批(o_PanJallabexPi oPanJallabexPi, int 区分供应商, int 区分批号, bool is开启事务 = true)
        {
            int nPanJallabexPiID = 0;
            string sSql="";

            if (is开启事务)
            {
                base_db.dbFunction.BeginTransaction();
            }

            try
            {
                if (oPanJallabexPi.盘点批ID < 1)
                {
                    nPanJallabexPiID = 0;
                    if (!biz_PanJallabexPi.Add(oPanJallabexPi, out nPanJallabexPiID))
                    {
                        throw new Exception("插入盘点批表信息失败");
                    }
                    oPanJallabexPi.盘点批ID = nPanJallabexPiID;
                }
                else
                {
                    if (!biz_PanJallabexPi.Modify(oPanJallabexPi))
                    {
                        throw new Exception("修改盘点批表信息失败");
                    }
                }

                // Joins tbKuCun to tbStorage for the batch's 仓库ID and groups by 产品ID, 包装ID and 批号,
                // plus 供应商ID and 验证批号 when their flags are 1. It sums 帐簿数量 and takes the max 效期.
                // For example, two rows for the same product, package and 批号 holding 5 and 3 give
                // one detail row with 盘点帐数 8.
                sSql = "insert into tbPanJallabexDetail(盘点批ID,产品ID,包装ID,盘点帐数,盘点实数,效期,批号,验证批号{供应商ID}) "
                       + " select {盘点批ID},产品ID,包装ID,sum(帐簿数量),0,max(效期),批号{验证批号}{供应商ID}"
                       + " from tbKuCun a"
                       + " inner join tbStorage b on a.库房ID = b.库房ID"
                       + " where 仓库ID = {仓库ID}"
                       + " group by 产品ID,包装ID,批号{供应商ID}{验证批号分组}";

                // Only the value 1 enables a split; any other int leaves it out.
                sSql = sSql.Replace("{供应商ID}", (区分供应商 == 1) ? ",供应商ID" : "");
                // The column list always names 验证批号, so when it is not split, the select list puts
                // '' in its place to keep the column counts equal. The group-by placeholder
                // becomes empty instead, because a constant needs no grouping.
                sSql = sSql.Replace("{验证批号}", (区分批号 == 1) ? ",验证批号" : ",''");
                sSql = sSql.Replace("{验证批号分组}", (区分批号 == 1) ? ",验证批号" : "");
                sSql = sSql.Replace("{仓库ID}", oPanJallabexPi.仓库ID.ToString());
                sSql = sSql.Replace("{盘点批ID}", oPanJallabexPi.盘点批ID.ToString());

                if (!base_db.dbFunction.ExecuteSQL(sSql))
                {
                    throw new Exception("生成盘点单明细错误！");
                }

                if (is开启事务)
                {
                    base_db.dbFunction.Commit();
                }

                return "";
            }
            catch (Exception err)
            {
                if (is开启事务)
                {
                    base_db.dbFunction.RollBack(err);
                }
                return err.Message;
            }
        }

        /// <summary>
        /// 简易盘点的保存动作
        /// </summary>
        public static string SavePanJallabex_简易盘点(o_PanJallabexPi oPanJallabexPi, List<o_PanJallabexDetail> osPanJallabexDetail)
        {
            // The Pi row itself is not written here; it only supplies 盘点批ID for new detail rows.
            base_db.dbFunction.BeginTransaction();
            try
            {
                if (osPanJallabexDetail != null)
                {
                    foreach (o_PanJallabexDetail oPanJallabexDetail in osPanJallabexDetail)
                    {
                        if (oPanJallabexDetail.盘点明细ID < 1)
                        {
                            oPanJallabexDetail.盘点批ID = oPanJallabexPi.盘点批ID;
                            // A failed Add or Modify only shows a MessageBox, and the loop goes
                            // on. The transaction still commits whatever succeeded, and the method
                            // returns "".
                            if (!biz_PanJallabexDetail.Add(oPanJallabexDetail))
                            {
                                MessageBox.Show("保存盘点表明细，修改盘点账数错误", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            if (!biz_PanJallabexDetail.Modify(oPanJallabexDetail))
                            {
                                MessageBox.Show("保存盘点表明细", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }

                    }
                }

                base_db.dbFunction.Commit();

                return "";
            }
            catch (Exception err)
            {
                base_db.dbFunction.RollBack(err);
                return err.Message;
            }
        }

        //注意依赖顺序，先检查所属盘点ID是否有详细表
        public static string DelCheckLibPi(o_PanJallabexPi oPanJallabexPi)
        {
            // The null check sits inside the try, so its message returns through the rollback path
            // like any other failure. Detail rows go before the Pi row, and the header is left
            // untouched.
            base_db.dbFunction.BeginTransaction();
            try
            {
                if (oPanJallabexPi == null)
                {
                    throw new Exception("删除盘点记录失败！\r\n原因" + "该盘点批不存在！");
                }

                //删除DetailTable
                if (!biz_PanJallabexDetail.DeleteByCond(" and 盘点批ID=" + oPanJallabexPi.盘点批ID))
                {
                    throw new Exception("删除盘点记录失败！\r\n 盘点细表删除不成功 请确认！");
                }


                //删除PitTable
                if (!biz_PanJallabexPi.Delete(oPanJallabexPi.盘点批ID.ToString()))
                {
                    throw new Exception("删除盘点记录失败！\r\n 盘点PI(盘点ID=" + oPanJallabexPi.盘点ID + ")删除失败 请确认！");
                }

                base_db.dbFunction.Commit();

                return "";
            }
            catch (Exception err)
            {
                base_db.dbFunction.RollBack(err);
                return err.Message;

            }

        }
        public static string PanJallabex_SaveAndAuditing(o_Piao_In oPiaoInPA, List<o_Soldalix_In> lst_SoldalixInP, o_Piao_In oPiaoInN, List<o_Soldalix_In> lst_SoldalixInN,
                                                    Frm_进度条 _frm_进度条)
        {
            // The first ticket is written and audited through oPiaoIn, the object MyCollect.Copy
            // returns. oPiaoInN is used and updated directly, receiving its 票号 and 入库票ID.
            o_Piao_In oPiaoIn = MyCollect.Copy<o_Piao_In>(oPiaoInPA);

            int n = 0;
            // nAll spans both lists, and n is shared, so progress runs once across both loops. For
            // example, with 4 + 6 lines the last line of the second loop reports AddValue(10, 10).
            // Both lists must be non-null because .Count is read here.
            int nAll = lst_SoldalixInP.Count + lst_SoldalixInN.Count;
          
            base_db.dbFunction.BeginTransaction();
            try
            {
                // An empty list skips its ticket entirely, so no ticket without lines is inserted.
                if (lst_SoldalixInP.Count > 0)
                {
                    int nInFlag=0;
                    // Add returns the new 入库票ID through ref nInFlag. It is assigned before the
                    // lines are added so that each line points at its ticket.
                    if (!biz_Piao_In.Add(oPiaoIn, ref nInFlag))
                    {
                        throw new Exception("插入盘点" + oPiaoIn.入库方式 + "票表失败");
                    }
                    oPiaoIn.入库票ID = nInFlag;
  

                    foreach (o_Soldalix_In oSoldalix_In in lst_SoldalixInP)
                    {
                        n++;
                        if (_frm_进度条 != null)
                        {
                            _frm_进度条.AddValue(nAll, n);
                        }
                        oSoldalix_In.入库票ID = oPiaoIn.入库票ID;
                        if (!biz_Soldalix_In.Add(oSoldalix_In))
                        {
                            throw new Exception("插入盘点" + oPiaoIn.入库方式 + "账表失败");
                        }
                    }

                    string Msg = "";
                    // The audit runs in the same transaction after all lines are inserted. A
                    // non-empty message is turned into an exception, so the second ticket is never
                    // attempted and everything is rolled back.
                    Msg = CaiGou.采购入库.Auditing_报损报溢(oPiaoIn, _frm_进度条);
                    if (Msg != "")
                    {
                        throw new Exception("盘点提交失败:" + Msg);
                    }
                }

                if (lst_SoldalixInN.Count > 0)
                {
                    int nInFlag = 0;
                    // Only the second ticket gets a fresh 票号 here, from Biz_Common.SelectMaxNum
                    // for 入库票 on the current date. The first keeps whatever 票号 oPiaoInPA carried.
                    oPiaoInN.票号 = Biz_Common.SelectMaxNum("入库票", Biz_Common.CurrentDate());
                    if (!biz_Piao_In.Add(oPiaoInN, ref nInFlag))
                    {
                        throw new Exception("插入盘点" + oPiaoInN.入库方式 + "票表失败");
                    }
                    oPiaoInN.入库票ID = nInFlag;


                    foreach (o_Soldalix_In oSoldalix_In in lst_SoldalixInN)
                    {
                        n++;
                        if (_frm_进度条 != null)
                        {
                            _frm_进度条.AddValue(nAll, n);
                        }
                        oSoldalix_In.入库票ID = oPiaoInN.入库票ID;
                        if (!biz_Soldalix_In.Add(oSoldalix_In))
                        {
                            throw new Exception("插入盘点" + oPiaoInN.入库方式 + "账表失败");
                        }
                    }

                    string Msg = "";
                    // A failed audit of the second ticket also rolls back the first ticket written
                    // earlier in this transaction.
                    Msg = CaiGou.采购入库.Auditing_报损报溢(oPiaoInN, _frm_进度条);
                    if (Msg != "")
                    {
                        throw new Exception("盘点报损提交失败:" + Msg);
                    }
                }

                base_db.dbFunction.Commit();

                return "";
            }
            catch (Exception err)
            {
                base_db.dbFunction.RollBack(err);
                return err.Message;
            }
        }

    }
}
