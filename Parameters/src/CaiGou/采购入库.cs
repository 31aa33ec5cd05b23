/*
 * Runs the approval life cycle of inbound tickets (o_Piao_In) and their detail rows. Approval
 * posts each Soldalix_In row into current stock through SoldalixIn_增减库存, adjusts serial numbers,
 * records the payment and the supplier balance, and checks that the ticket and the ledger agree.
 * Unapproval replays the same rows with negated quantities and reverses the payment. Most public
 * methods open a transaction on Frame.Database.base_db.dbFunction and either commit or roll back,
 * returning the exception text, while private helpers throw or return a non-empty message that the
 * caller turns into a rollback. An empty string means success throughout. In the new-goods modes
 * the rows first live in Soldalix_InNew, where goods are matched or created and their IDs written
 * back, and only then are the Soldalix_In rows built.
 */
using System;

namespace Parameters.CaiGou
{
    /// <summary>
    /// 采购入库 的摘要说明
    /// </summary>
    public static class 采购入库
    {

        /// <summary>
        /// 采购入库　或　采购退货  票审核
        /// </summary>
        public static stru_付款返回 Auditing_采购入库_采购退货(string str票ID, stru_付款参数集 Struct_付款, Enum_库存初始化方式 enum_库存初始化方式)
        {
            // Returned on every path. The caller reads strMsg: empty means the approval was
            // committed, and otherwise it holds the reason the approval was rolled back.
            stru_付款返回 m_stru_付款返回 = new stru_付款返回();
     
            // Declared outside the try so that the catch can close the window after a failure.
            Frame.Frm_进度条 _frm_进度条 = null;

            // The transaction starts before the ticket is read, so the status check, the status
            // change and all stock, payment and balance writes commit or roll back together.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                // The ticket must exist and still be "票待审核". Approving an approved ticket fails
                // with "票已审核", so its stock cannot be posted twice.
                o_Piao_In oPiaoIn = biz_Piao_In.Query_oPiaoByID(str票ID);
                if (oPiaoIn == null) throw new Exception("错误－001");
                if (oPiaoIn.票状态 != "票待审核") throw new Exception("票已审核");

                // The status is changed first. Any later exception rolls it back to pending along
                // with everything else.
                oPiaoIn.票状态 = "票审核";
                if (!biz_Piao_In.Modify(oPiaoIn, "票状态")) throw new Exception("错误－002");

                // The new-goods branch runs for 新商品入库 and 库存初始化方式A. In the other modes the
                // Soldalix_In rows must already exist for the check further down to pass.
                if (enum_库存初始化方式 == Enum_库存初始化方式.新商品入库 || enum_库存初始化方式 == Enum_库存初始化方式.库存初始化方式A)
                {//添加新商品，更新其GoodsID
                    // This must run before Create_正式入库票明细 so that the detail rows built from
                    // Soldalix_InNew carry real 商品ID values instead of zero.
                    AddNewGoods_UpdateGoodsID_throwException(oPiaoIn);

                    //添加新小类（　单位　　品牌　）
                    Add_small_items_单位(oPiaoIn);
                    // The bool results of the two small-item helpers are not checked, so a unit or
                    // brand that cannot be added does not stop the approval.
                    Add_small_items_品牌(oPiaoIn);

                    //删除可能由该票产生的历史库存账
                    if (biz_Soldalix_In.Query_oByCond("入库票ID = " + oPiaoIn.入库票ID) != null)
                    {
                        // Old Soldalix_In rows for this ticket are removed first so that
                        // Create_正式入库票明细 does not add a second set of rows.
                        if (!new db_Soldalix_In().DeleteByCond("入库票ID = " + oPiaoIn.入库票ID)) throw new Exception("错误－025");
                    }

                    // Builds the formal Soldalix_In rows from the Soldalix_InNew rows, using the
                    // ticket's supplier. A false result aborts with 错误－008.
                    db_Soldalix_InNew db_soldalix_innew = new db_Soldalix_InNew();
                    if (!db_soldalix_innew.Create_正式入库票明细(oPiaoIn.入库票ID.ToString(), oPiaoIn.供应商ID))
                    {
                        throw new Exception("错误－008");
                    }
                }

                // Every mode needs at least one Soldalix_In row. A ticket without rows throws
                // 错误－019, which also undoes the status change.
                os_Soldalix_In os_soldalix_in = biz_Soldalix_In.Query_osByCond("入库票ID = " + str票ID);
                if (os_soldalix_in == null) throw new Exception("错误－019");
                if (os_soldalix_in.objs == null) throw new Exception("错误－019");
                if (os_soldalix_in.objs.Length < 1) throw new Exception("错误－019");

                string Msg = "";
                int i进度 = 1;

                // The window appears only above 200 rows and only when isApp is false. For
                // example, 150 rows get no window, while 500 rows get one that is initialised with
                // a total of 500.
                if (os_soldalix_in.objs.Length > 200 && Frame.global_Set.isApp == false)
                {
                    _frm_进度条 = new Frame.Frm_进度条();
                    _frm_进度条._str_标题 = "正在处理库存...";
                    _frm_进度条.Show();
                    _frm_进度条.AddValue(os_soldalix_in.objs.Length, 0);
                }

                o_Soldalix_In[] oSoldalixIns = os_soldalix_in.objs;
                for (int K = 0; K < oSoldalixIns.Length; K++)
                {
                    o_Soldalix_In oSoldalixIn = oSoldalixIns[K];
                    // Zero-quantity rows are skipped only on tickets flagged 12, the flag
                    // New_入库单_库存初始化方式B sets. Such rows change neither stock nor serial numbers,
                    // and they do not advance the progress bar.
                    if (oSoldalixIn.数量 == 0 && oPiaoIn.新商品标志 == 12) continue;

                    if (os_soldalix_in.objs.Length > 200 && _frm_进度条 != null)
                    {
                        // i进度 starts at 1, so the first posted row reports 1. Skipped rows do not
                        // count, so the bar can stop short of the total.
                        _frm_进度条.AddValue(os_soldalix_in.objs.Length, i进度++);
                    }

                    // For "普通采购入库" new stock lines may be created and the ticket date becomes
                    // their 入库日期. Every other 入库方式 forbids new lines. The false flag posts each
                    // quantity and amount with the sign stored on the row.
                    Msg = SoldalixIn_增减库存(oSoldalixIn, oPiaoIn.仓库ID, oPiaoIn.入库方式 == "普通采购入库" ? Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存 : Parameters.KuCun.库存管理.Enum是否允许新增库存.禁止新增库存, false, oPiaoIn.日期);
                    if (Msg != "") throw new Exception(Msg);

                    // Serial numbers are adjusted only in the default mode. They are increased for
                    // "普通采购入库" and decreased for any other 入库方式.
                    if (enum_库存初始化方式 == default(Enum_库存初始化方式))
                    {
                        Msg = Parameters.ShangPin.序列号.SoldalixIn_增减序列号(oSoldalixIn, oPiaoIn.仓库ID, oPiaoIn.入库方式 == "普通采购入库" ? "采购入库_增加" : "采购退货_扣减");
                        if (Msg != "") throw new Exception(Msg);
                    }
                }
                // The window is closed here on success and in the catch on failure.
                if (_frm_进度条 != null) _frm_进度条.Close();

                // A payment is recorded only in the default and 新商品入库 modes. In the other modes no
                // payment or supplier change is written, and strMsg is cleared.
                if (enum_库存初始化方式 == default(Enum_库存初始化方式) || enum_库存初始化方式 == Enum_库存初始化方式.新商品入库)
                {
                    // The helper returns its error instead of throwing. Rethrowing it makes the
                    // whole approval, stock included, roll back.
                    m_stru_付款返回 = 采购入库.Save_供应商_对采购票收款(Struct_付款, oPiaoIn);
                    if (m_stru_付款返回.strMsg != "") throw new Exception(m_stru_付款返回.strMsg);
                }
                else
                {
                    m_stru_付款返回.strMsg = "";
                }

                // The consistency check runs after every write, so it sees the ticket as posted.
                // Any non-empty message rolls the whole approval back.
                Msg = new db_Piao_In().Check_票帐数据一致性(oPiaoIn.入库票ID);
                if (Msg != "") throw new Exception(Msg);
 
                Frame.Database.base_db.dbFunction.Commit();
            }
            catch (Exception exc)
            {
                // The rollback receives the exception and undoes the status, stock, serial,
                // payment and supplier changes made inside the transaction.
                Frame.Database.base_db.dbFunction.RollBack(exc);
                if (_frm_进度条 != null) _frm_进度条.Close();
                
                m_stru_付款返回.strMsg = exc.Message;
            }
            return m_stru_付款返回;
        }
        /// <summary>
        /// 添加新商品，并更新入库明细中的商品ID
        /// </summary>
        /// <param name="oPiaoIn"></param>
        private static void AddNewGoods_UpdateGoodsID_throwException(o_Piao_In oPiaoIn)
        {
            // A null or empty row set throws NoSendMessageException. The caller's catch turns it
            // into strMsg.
            os_Soldalix_InNew os_soldalixInNew = biz_Soldalix_InNew.Query_osByCond("入库票ID = " + oPiaoIn.入库票ID);
            if (os_soldalixInNew == null) throw new Frame.NoSendMessageException("错误－019");
            if (os_soldalixInNew.objs.Length < 1) throw new Frame.NoSendMessageException("错误－019");

            o_Goods oGoods;
            int i商品ID = 0;
            
            for (int i = 0; i < os_soldalixInNew.objs.Length; ++i)
            {
                // Rows that already carry a positive 商品ID are left alone, so running this again
                // does not create goods for rows that are already linked.
                if (os_soldalixInNew.objs[i].商品ID > 0) continue;

                //商品重复检测条件：默认按品名、规格、单位、品牌、分类编号检测
                string[] strmsg = new string[11];
                strmsg[0] = "品名 = '";
                strmsg[1] = ToSqlText(os_soldalixInNew.objs[i].品名);
                strmsg[2] = "' and 规格 = '";
                strmsg[3] = ToSqlText(os_soldalixInNew.objs[i].规格);
                strmsg[4] = "' and 单位 = '";
                strmsg[5] = ToSqlText(os_soldalixInNew.objs[i].单位);
                strmsg[6] = "' and 品牌 = '";
                strmsg[7] = ToSqlText(os_soldalixInNew.objs[i].品牌);
                strmsg[8] = "' and 分类编号 = '";
                strmsg[9] = ToSqlText(os_soldalixInNew.objs[i].分类编号);
                strmsg[10] = "'";
                string str_sql_goods = string.Concat(strmsg);

                // The "检测条码冲突" setting replaces the five-field condition with the barcode alone. A
                // barcode that is blank after trimming aborts the approval.
                if (Frame.global_Set.str_商品重复检测 == "检测条码冲突")
                {
                    if (os_soldalixInNew.objs[i].条码.Trim() == "") throw new Frame.NoSendMessageException("错误－商品条码为空，无法按条码检测商品重复");
                    str_sql_goods = "条码 = '" + ToSqlText(os_soldalixInNew.objs[i].条码) + "'";
                }
                // The "检测商家编码冲突" setting matches on 商家编码 alone, and a blank 商家编码 aborts the
                // approval.
                if (Frame.global_Set.str_商品重复检测 == "检测商家编码冲突")
                {
                    if (os_soldalixInNew.objs[i].商家编码.Trim() == "") throw new Frame.NoSendMessageException("错误－商家编码为空，无法按商家编码检测商品重复");
                    str_sql_goods = "商家编码 = '" + ToSqlText(os_soldalixInNew.objs[i].商家编码) + "'";
                }

                // Goods created for an earlier row of this ticket are visible inside the same
                // transaction. A later row with the same key therefore reuses them instead of
                // adding a second copy.
                o_Goods v_oGoods = biz_Goods.Query_oByCond(str_sql_goods);
                // Reset for each row so that an ID from the previous row cannot carry over.
                i商品ID = 0;

                if (v_oGoods != null)
                {
                    i商品ID = v_oGoods.商品ID;
                }
                else
                {
                    oGoods = new o_Goods();
                    oGoods.品名 = os_soldalixInNew.objs[i].品名;
                    // 拼音码 is derived from 品名 by ShuRuMa and then converted from full-width to
                    // half-width characters.
                    oGoods.拼音码 = Frame.My_数据转换.str_转换全角为半角(Frame.My_数据转换.ShuRuMa(os_soldalixInNew.objs[i].品名));
                    oGoods.规格 = os_soldalixInNew.objs[i].规格;
                    oGoods.单位 = os_soldalixInNew.objs[i].单位;

                    oGoods.条码 = os_soldalixInNew.objs[i].条码;
                    // When UseMultiCode is 1 the barcode is stored with a leading and a trailing
                    // comma; for example, 123 becomes ",123,".
                    if (Frame.global_Set.UseMultiCode == 1)
                    {
                        oGoods.条码 = "," + os_soldalixInNew.objs[i].条码 + ",";
                    }

                    oGoods.副单位 = os_soldalixInNew.objs[i].副单位;

                    oGoods.零售价 = os_soldalixInNew.objs[i].零售价;

                    oGoods.分类编号 = os_soldalixInNew.objs[i].分类编号;
                    oGoods.品牌 = os_soldalixInNew.objs[i].品牌;
                    // New goods are created with serial numbers turned off.
                    oGoods.启用序列号 = 0;
                    oGoods.预警下限 = os_soldalixInNew.objs[i].预警下限;
                    oGoods.默认进价 = os_soldalixInNew.objs[i].默认进价;
                    oGoods.参考售价 = os_soldalixInNew.objs[i].参考售价1;
                    oGoods.参考价2 = os_soldalixInNew.objs[i].参考售价2;
                    oGoods.参考价3 = os_soldalixInNew.objs[i].参考售价3;
                    oGoods.最低限价 = os_soldalixInNew.objs[i].最低限价;
                    oGoods.商品备注 = os_soldalixInNew.objs[i].备注;

                    oGoods.商家编码 = os_soldalixInNew.objs[i].商家编码;
                    // A non-empty 商家编码 that another goods already uses aborts the approval. In
                    // "检测商家编码冲突" mode such goods would have been matched and reused above, so this
                    // error arises only under the other settings.
                    if (oGoods.商家编码 != "")
                    {
                        if (biz_Goods.Query_oByCond("商家编码 = '" + ToSqlText(oGoods.商家编码) + "'") != null)
                            throw new Exception(oGoods.品名 + oGoods.规格 + oGoods.单位 + "(商家编码已存在),不能引入该商品");
                    }

                    // Add writes the new goods' ID into i商品ID through the ref argument. A false
                    // result aborts with 错误－008.
                    if (!biz_Goods.Add(oGoods, ref i商品ID)) throw new Exception("错误－008");
                }

                // The updated row is saved with the "销售导入" mode. Create_正式入库票明细 later builds the
                // formal rows from this linked row.
                os_soldalixInNew.objs[i].商品ID = i商品ID;
                if (!biz_Soldalix_InNew.Modify(os_soldalixInNew.objs[i], "销售导入")) throw new Exception("错误－更新入库明细商品ID失败");
            }
        }

        /// <summary>
        /// 添加小类（单位）
        /// </summary>
        /// <param name="oPiaoIn"></param>
        /// <returns></returns>
        private static bool Add_small_items_单位(o_Piao_In oPiaoIn)
        {
            // Returns false when the ticket has no Soldalix_InNew rows or when an insert fails.
            // Rows processed before the failure keep their new entries.
            os_Soldalix_InNew os_soldalixInNew = biz_Soldalix_InNew.Query_osByCond("入库票ID = " + oPiaoIn.入库票ID);
            if (os_soldalixInNew == null) return false;
            if (os_soldalixInNew.objs.Length < 1) return false;

            o_doc_small_items v_oDoc_small_items;

            for (int i = 0; i < os_soldalixInNew.objs.Length; ++i)
            {              
                // A unit that appears on several rows is added only once: the first row inserts it
                // and later rows find it.
                if (biz_doc_small_items.Query_oByCond(@"类别 = '单位' and 名称 = '" + ToSqlText(os_soldalixInNew.objs[i].单位) + "'") == null)
                {
                    
                    v_oDoc_small_items = new o_doc_small_items();
                    v_oDoc_small_items.类别 = "单位";
                    v_oDoc_small_items.名称 = os_soldalixInNew.objs[i].单位;
                    // New entries get 序号 0.
                    v_oDoc_small_items.序号 = 0;
                    if (!biz_doc_small_items.Add(v_oDoc_small_items)) return false;
                }
            
            }

            return true;
        }

        /// <summary>
        /// 添加小类（品牌）
        /// </summary>
        /// <param name="oPiaoIn"></param>
        /// <returns></returns>
        private static bool Add_small_items_品牌(o_Piao_In oPiaoIn)
        {
            // Works like Add_small_items_单位 but for the "品牌" category, with the same false results
            // and the same one-insert-per-name behaviour.
            os_Soldalix_InNew os_soldalixInNew = biz_Soldalix_InNew.Query_osByCond("入库票ID = " + oPiaoIn.入库票ID);
            if (os_soldalixInNew == null) return false;
            if (os_soldalixInNew.objs.Length < 1) return false;

            o_doc_small_items v_oDoc_small_items;

            for (int i = 0; i < os_soldalixInNew.objs.Length; ++i)
            {

                if (biz_doc_small_items.Query_oByCond("类别 = '品牌' and 名称 = '" + ToSqlText(os_soldalixInNew.objs[i].品牌) + "'") == null)
                {
                    
                    v_oDoc_small_items = new o_doc_small_items();
                    v_oDoc_small_items.类别 = "品牌";
                    v_oDoc_small_items.名称 = os_soldalixInNew.objs[i].品牌;
                    v_oDoc_small_items.序号 = 0;
                    if (!biz_doc_small_items.Add(v_oDoc_small_items)) return false;
                }

            }

            return true;
        }

        /// <summary>
        /// 采购入库对一个采购票收款
        /// </summary>
        private static stru_付款返回 Save_供应商_对采购票收款(object stru_付款信息, object oPiaoIn)
        {
            // Both parameters are typed object and cast at each use. Any other type throws
            // InvalidCastException, which the catch returns as a message.
            stru_付款返回 m_stru_付款返回 = new stru_付款返回();
            try
            {
                ((o_Piao_In)oPiaoIn).付款额 = ((stru_付款参数集)stru_付款信息).金额;
                ((o_Piao_In)oPiaoIn).优惠额 = ((stru_付款参数集)stru_付款信息).优惠额;
                ((o_Piao_In)oPiaoIn).欠款额 = ((o_Piao_In)oPiaoIn).入库金额 - ((stru_付款参数集)stru_付款信息).金额 - ((stru_付款参数集)stru_付款信息).优惠额;
                ((o_Piao_In)oPiaoIn).付款方式 = ((stru_付款参数集)stru_付款信息).付款方式;

                // The header is saved with the new payment fields before any payment record is
                // written.
                if (biz_Piao_In.Modify((o_Piao_In)oPiaoIn, "付款") == false) throw new Exception("错误－064");
                
                Int32 i付款记录ID=0;

                o_YingSF_rec oYingSF_rec;
                // A payment record is written only when 金额 or 优惠额 is non-zero. Otherwise i付款记录ID
                // stays 0 and is returned as Int_付款记录ID.
                if (((stru_付款参数集)stru_付款信息).金额 != 0 || ((stru_付款参数集)stru_付款信息).优惠额 != 0)
                {
                    oYingSF_rec = Parameters.KuCun.库存管理.get_YingSF_rec((stru_付款参数集)stru_付款信息);
                    if (biz_YingSF_rec.Add(oYingSF_rec, ref i付款记录ID) == false) throw new Exception("错误－058");
                    
                    o_YingSF_rec_detail oYingSF_rec_detail = new o_YingSF_rec_detail();
                    // The detail row ties the payment record to this ticket through 关联票ID.
                    // KillRecord_付款_采购销售 later finds the payment by that column.
                    oYingSF_rec_detail.付款记录ID = i付款记录ID;
                    oYingSF_rec_detail.关联票ID = ((o_Piao_In)oPiaoIn).入库票ID;
                    oYingSF_rec_detail.修改金额 = ((stru_付款参数集)stru_付款信息).金额;
                    oYingSF_rec_detail.修改优惠额 = ((stru_付款参数集)stru_付款信息).优惠额;
                    if (biz_YingSF_rec_detail.Add(oYingSF_rec_detail) == false) throw new Exception("错误－059");

                    Biz_Finance.Save_FinanceRecord((stru_付款参数集)stru_付款信息, i付款记录ID);
                }

                string str_供应商账户 = "";
                if (((o_Piao_In)oPiaoIn).欠款额 != 0)
                {
                    // Builds a SET fragment for the supplier. A debt of 350 gives "欠款 = 欠款 + 350".
                    str_供应商账户 = "欠款 = 欠款 + " + ((o_Piao_In)oPiaoIn).欠款额;
                }

                // Paying from prepayment needs the supplier to exist with 预付款 of at least 金额. The
                // fragments are joined by a comma, for example "欠款 = 欠款 + 350,预付款 = 预付款 - 600".
                if (((stru_付款参数集)stru_付款信息).使用预付款)
                {
                    o_Supplier oSupplier = biz_Supplier.Query_oByID(((stru_付款参数集)stru_付款信息).顾客或供应商ID.ToString());
                    if (oSupplier == null) throw new Exception("供应商未查到，请重新查询后再试！");
                    if (oSupplier.预付款 < ((stru_付款参数集)stru_付款信息).金额) throw new Exception("付款金额大于供应商账户的预付款合计，操作停止！");

                    if (str_供应商账户 != "") str_供应商账户 = str_供应商账户 + ",";
                    str_供应商账户 = str_供应商账户 + "预付款 = 预付款 - " + ((stru_付款参数集)stru_付款信息).金额;
                }

                // The supplier row is updated only when there is at least one fragment.
                if (str_供应商账户 != "")
                {
                    if (biz_Supplier.Update_供应商(str_供应商账户, ((stru_付款参数集)stru_付款信息).顾客或供应商ID.ToString()) == false)
                        throw new Exception("错误－033");
                }

                m_stru_付款返回.Int_付款记录ID = i付款记录ID;
                m_stru_付款返回.strMsg = "";
            }
            catch (Exception exc)
            {
                // Writes made before the failure are not undone here. They are removed by the
                // caller's rollback once it rethrows this message.
                m_stru_付款返回.Int_付款记录ID = 0;
                m_stru_付款返回.strMsg = exc.Message;
                return m_stru_付款返回;
            }
            return m_stru_付款返回;
        }

        /// <summary>
        /// 采购入库票或采购退货未审核票的删除
        /// </summary>
        /// <param name="oPiaoInID"></param>
        /// <returns></returns>
        public static string Delete_PiaoSoldalix_采购入库(string oPiaoInID)
        {
            // Only a ticket that exists and is not in the "票审核" state can be deleted. The detail
            // rows and the header are removed in one transaction.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {                
                o_Piao_In oPiaoIn = biz_Piao_In.Query_oByID(oPiaoInID);
                if (oPiaoIn == null) throw new Frame.NoSendMessageException("执行采购入库票或采购退货票删除时，发现票ID(" + oPiaoInID + ")不存在，请重新查看真实结果！");

                if (oPiaoIn.票状态 == "票审核") throw new Frame.NoSendMessageException("票(" + oPiaoIn.票号 + ")已审核，不能被删除！");

                // Detail rows for flags 0 and 12 are in Soldalix_In and those for 11 and 1 are in
                // Soldalix_InNew. For any other flag only the header is deleted.
                if (oPiaoIn.新商品标志 == 0 || oPiaoIn.新商品标志 == 12)
                {
                    if (biz_Soldalix_In.DeleteByCond("入库票ID = " + oPiaoInID) == false) throw new Frame.NoSendMessageException("删除票(" + oPiaoIn.票号 + ")的库存记录时发现计算出现问题，请检查执行结果！");
                }
                else if (oPiaoIn.新商品标志 == 11 || oPiaoIn.新商品标志 == 1)
                {
                    if (biz_Soldalix_InNew.DeleteByCond("入库票ID = " + oPiaoInID) == false) throw new Frame.NoSendMessageException("删除待审核票(" + oPiaoIn.票号 + ")的库存记录时发现计算出现问题，请检查执行结果！");
                }

                // The header is deleted last, after its detail rows.
                if (biz_Piao_In.Delete(oPiaoInID) == false) throw new Frame.NoSendMessageException("执行采购入库票或采购退货票删除时，在删除票(" + oPiaoIn.票号 + ")的时候发现计算出现问题，请检查执行结果！");
                Frame.Database.base_db.dbFunction.Commit();

                return "";//成功
            }
            catch (Exception exc)
            {                
                Frame.Database.base_db.dbFunction.RollBack(exc);
                return exc.Message;
            }
        }

        /// <summary>
        /// 采购入库　或　采购退货  取消审核
        /// </summary>
        public static string UnAuditing_采购入库_采购退货(string str票ID)
        {
            // Returns an empty string on success and the exception text after a rollback.
            string strMsg = "";
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                o_Piao_In oPiaoIn = biz_Piao_In.Query_oPiaoByID(str票ID);
                if (oPiaoIn == null) throw new Exception("错误－001");
                // Only an approved ticket can be unapproved. It is reset to "票待审核" first, and a
                // later failure restores its status through the rollback.
                if (oPiaoIn.票状态 != "票审核") throw new Exception("票未审核");

                oPiaoIn.票状态 = "票待审核";
                if (biz_Piao_In.Modify(oPiaoIn, "票状态") == false) throw new Exception("错误－002");

                os_Soldalix_In os_soldalix_in = biz_Soldalix_In.Query_osByCond("入库票ID = " + oPiaoIn.入库票ID);
                if (os_soldalix_in == null) throw new Exception("错误－019");
                if (os_soldalix_in.objs == null) throw new Exception("错误－019");
                if (os_soldalix_in.objs.Length < 1) throw new Exception("错误－019");

                string i = "";

                o_Soldalix_In[] oSoldalixIns = os_soldalix_in.objs;
                for (int K = 0; K < oSoldalixIns.Length; K++)
                {
                    o_Soldalix_In oSoldalixIn = oSoldalixIns[K];
                    // Skips the same zero-quantity rows on flag 12 tickets that approval skipped,
                    // so only the rows that were posted get reversed.
                    if (oPiaoIn.新商品标志 == 12 && oSoldalixIn.数量 == 0) continue;

                    // Passing true negates 数量, 副数量 and the cost amount; for example, a row of 10
                    // posts −10. New stock lines are forbidden, and the MinValue date is ignored
                    // because 入库日期 is set only when new lines are allowed.
                    i = SoldalixIn_增减库存(oSoldalixIn, oPiaoIn.仓库ID, Parameters.KuCun.库存管理.Enum是否允许新增库存.禁止新增库存, true, DateTime.MinValue);
                    if (i != "")
                    {
                        throw new Exception(i);
                    }
                    // Each row that is not skipped has its serial numbers moved the opposite way
                    // from approval: a "普通采购入库" ticket is decreased, any other is increased.
                    i = Parameters.ShangPin.序列号.SoldalixIn_增减序列号(oSoldalixIn, oPiaoIn.仓库ID, oPiaoIn.入库方式 == "普通采购入库" ? "采购退货_扣减" : "采购入库_增加");
                    if (i != "")
                    {
                        throw new Exception(i);
                    }

                    // Each reversed row is logged with the ticket number and the ticket date.
                    SaveLog_SoldalixIn(oSoldalixIn, "取消审核票(" + oPiaoIn.票号 + ")，票日期:" + oPiaoIn.日期.ToString("yyyy-MM-dd"));
                }

                // Flags 11 and 12 recorded no payment, so none is reversed. Flag 1 tickets also
                // lose their Soldalix_In rows, and their Soldalix_InNew rows stay.
                if (oPiaoIn.新商品标志 != 11 && oPiaoIn.新商品标志 != 12)
                {
                    // The result is kept in i and checked only after the flag 1 delete. A
                    // payment-reversal error still reaches the throw below and rolls everything
                    // back.
                    i = KillRecord_付款_采购销售(oPiaoIn.入库票ID.ToString(), oPiaoIn.欠款额, oPiaoIn.供应商ID.ToString());

                    if (oPiaoIn.新商品标志 == 1)
                    {
                        if (biz_Soldalix_In.DeleteByCond("入库票ID = " + oPiaoIn.入库票ID) == false)
                            throw new Frame.NoSendMessageException("删除票(" + oPiaoIn.票号 + ")的库存记录时发现计算出现问题，请检查执行结果！");
                    }
                }
                if (i != "") throw new Exception(i);
                
                Frame.Database.base_db.dbFunction.Commit();
    
            }
            catch (Exception exc)
            {
                Frame.Database.base_db.dbFunction.RollBack(exc);
                
                strMsg = exc.Message;
            }
            return strMsg;
        }

        /// <summary>
        /// 作废票的付款记录，并恢复供应商账户
        /// </summary>
        private static string KillRecord_付款_采购销售(object str_票ID, decimal deci_欠款额, object 供应商ID)
        {
            // Collects SET fragments for one supplier update covering both the prepayment refund
            // and the debt reversal.
            string str_修改值 = "";

            os_YingSF_rec oYingSF_rec;

            // Finds the payment records linked to this ticket through 关联票ID. With none found, only
            // the debt is reversed.
            oYingSF_rec = biz_YingSF_rec.Query_应收付记录("付款记录ID in(select 付款记录ID from YingSF_rec_detail_adv where 关联票ID=" + str_票ID + ")");
            if (oYingSF_rec != null)
            {
                // Only one linked payment record is handled. More than one aborts with 错误－036.
                if (oYingSF_rec.objs.Length > 1) throw new Exception("错误－036");

                if (oYingSF_rec.objs[0].来源 == "采购付款")
                {
                    if (oYingSF_rec.objs[0].付款方式 == "预付款")
                    {
                        // A purchase payment made from prepayment puts its 金额 back into the
                        // supplier's 预付款.
                        str_修改值 = "预付款 = 预付款 + " + oYingSF_rec.objs[0].金额;
                    }

                    // The record is not deleted. It is flagged 已红冲 = 1 with the current operator
                    // and time and saved with the "已作废" mode.
                    oYingSF_rec.objs[0].已红冲 = 1;
                    oYingSF_rec.objs[0].作废人员 = Frame.global_Set.sNowOperatorName;
                    oYingSF_rec.objs[0].作废时间 = DateTime.Now;

                    if (biz_YingSF_rec.Modify(oYingSF_rec.objs[0], "已作废") == false) return "错误－067";

                    // The linked finance entry is cancelled for the same amount. A non-empty
                    // result is returned as the error.
                    String v_str_返回 = Biz_Finance.Kill_FinanceRecord(oYingSF_rec.objs[0].付款记录ID, oYingSF_rec.objs[0].金额);
                    if (v_str_返回.Trim() != "") return v_str_返回;
                }
                else if (oYingSF_rec.objs[0].来源 == "批量付款")
                {
                    // A "批量付款" record cannot be reversed from one ticket and aborts with 错误－036.
                    // Records from any other source are left as they are.
                    throw new Exception("错误－036");
                }
            }

            // Removes the debt that approval added. A stored 欠款额 of 350 gives "欠款 = 欠款 - 350",
            // which is appended after any prepayment fragment.
            if (deci_欠款额 != 0)
            {
                if (str_修改值 != "") str_修改值 = str_修改值 + ",";
                str_修改值 = str_修改值 + "欠款 = 欠款 - " + deci_欠款额.ToString();
            }

            // Nothing to change on the supplier counts as success.
            if (str_修改值 == "") return "";

            // The caller passes the supplier ID already converted with ToString, which this cast
            // requires.
            if (biz_Supplier.Update_供应商(str_修改值, (string)供应商ID) == false)
                return "错误－033";

            return "";
        }

        /// <summary>
        /// 保存日志　（进销存软件专用）
        /// </summary>
        public static void SaveLog_SoldalixIn(o_Soldalix_In oSoldalixIn, string strMsg)
        {
            // A null row writes nothing.
            if (oSoldalixIn != null)
            {
                string strSql = "";

                // Builds one text line of the row's ID, ticket, goods, quantity, batch, cost,
                // supplier and time. The extra message is appended only when it is non-empty.
                strSql = strSql + "入库帐ID:" + oSoldalixIn.入库帐ID + " 入库票ID:" + oSoldalixIn.入库票ID;
                strSql = strSql + " 商品ID:" + oSoldalixIn.商品ID + " 数量:" + oSoldalixIn.数量;
                strSql = strSql + " 批号:" + oSoldalixIn.批号 + " 进价:" + oSoldalixIn.进价;
                strSql = strSql + " 帐供应商ID:" + oSoldalixIn.帐供应商ID + " 时间:" + oSoldalixIn.时间.ToString("yyyy-MM-dd HH:mm:ss");

                if (strMsg != "")
                    strSql = strSql + " 附加信息:" + strMsg;


                // Each entry ends with CRLF so that entries stay on separate lines of the log.
                Frame.SaveLog.Write_Sql(strSql + "\r\n");
            }
        }

        /// <summary>
        /// 库存增减（采购入库，采购退货）　（进销存软件专用）
        /// </summary>
        private static string SoldalixIn_增减库存(object oSoldalixIn, int Int_仓库ID, Parameters.KuCun.库存管理.Enum是否允许新增库存 Enum_是否允许新增库存, bool bl_数量成本取反, DateTime dt_入库日期)
        {

            // Builds a stock delta from one detail row for the given warehouse. SaveNowLib applies
            // the delta to current stock.
            o_NowLib oNowLib = new o_NowLib();

            oNowLib.仓库ID = Int_仓库ID;

            oNowLib.商品ID = ((o_Soldalix_In)oSoldalixIn).商品ID;
            oNowLib.进价 = ((o_Soldalix_In)oSoldalixIn).进价;
            oNowLib.批号 = ((o_Soldalix_In)oSoldalixIn).批号;

            oNowLib.有效期 = ((o_Soldalix_In)oSoldalixIn).有效期;
            oNowLib.供应商ID = ((o_Soldalix_In)oSoldalixIn).帐供应商ID;
            // When bl_数量成本取反 is true, both 副数量 and 数量 are multiplied by −1; for example, 4 and 20
            // become −4 and −20.
            oNowLib.副数量 = ((o_Soldalix_In)oSoldalixIn).副数量 * (bl_数量成本取反 ? -1 : 1);
            oNowLib.数量 = ((o_Soldalix_In)oSoldalixIn).数量 * (bl_数量成本取反 ? -1 : 1);

            // 入库日期 is set only when new stock lines may be created, which is why unapproval can
            // pass DateTime.MinValue.
            if (Enum_是否允许新增库存 == Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存)
                oNowLib.入库日期 = dt_入库日期;

            // A message that is non-empty after trimming is returned before any cost is
            // recomputed.
            string strMsg = Parameters.KuCun.库存管理.SaveNowLib(oNowLib, Enum_是否允许新增库存, false);
            if (strMsg.Trim() != "") return strMsg;

            // Only under moving weighted average is the goods' cost recomputed, with 金额 signed
            // like the quantity; for example, a reversed row of 500 passes −500.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均.ToString())
            {
                strMsg = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(((o_Soldalix_In)oSoldalixIn).商品ID.ToString(), ((o_Soldalix_In)oSoldalixIn).金额 * (bl_数量成本取反 ? -1 : 1));
                if (strMsg.Trim() != "") return strMsg;
            }

            return "";
        }
 

        #region 普通采购入库
        /// <summary>
        /// 保存新入库票
        /// </summary>
        public static string New_入库单_库存初始化方式B(string sql_Cond, ref int int_入库票ID)
        {
            // Creates an empty pending "普通采购入库" header flagged 12, with zero amounts and no
            // warehouse or supplier, numbered by SelectMaxNum and dated today.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                o_Piao_In oPiaoIn = new o_Piao_In();

                oPiaoIn.备注 = "";
                oPiaoIn.采购员 = "";
                oPiaoIn.仓库ID = 0;

                oPiaoIn.付款方式 = "";
                oPiaoIn.付款额 = 0;
                oPiaoIn.优惠额 = 0;
                oPiaoIn.入库金额 = 0;

                oPiaoIn.操作员 = Frame.global_Set.sNowOperatorName;
                oPiaoIn.单据号 = "";
                oPiaoIn.供应商ID = 0;
                oPiaoIn.欠款额 = 0;
                oPiaoIn.票号 = Biz_Common.SelectMaxNum("vs_Piao_In_入库_库存初始化", DateTime.Now).ToString();
                oPiaoIn.票状态 = "票待审核";
                oPiaoIn.品种数 = 0;
                oPiaoIn.日期 = Biz_Common.CurrentDate().Date;
                oPiaoIn.入库方式 = "普通采购入库";
                oPiaoIn.时间 = DateTime.Now;
                oPiaoIn.新商品标志 = 12;

                // Add returns the new header ID through the ref argument. The ID is then
                // substituted into the script below.
                if (biz_Piao_In.Add(oPiaoIn, ref int_入库票ID) == false) throw new Frame.NoSendMessageException("错误－021");

                // The script first inserts goods built from this ticket's Soldalix_InNew rows
                // where the row's 单位 is not yet in doc_small_items or its 品牌 is empty. This runs
                // before the unit inserts, so the join sees only the units that existed
                // beforehand. Missing units and brands are then added. New entries with 序号 0 or
                // null are numbered: brands by id plus the unit count, units by id, so with 5
                // units a brand of id 12 becomes 17. Finally rows are linked to goods by 品名, 规格
                // and 单位.
                string sql = @"
insert into vs_商品
(单位, 最低限价, 规格, 参考价3, 商品备注, 参考价2, 分类编号, 参考售价, 条码, 品名, 拼音码, 单位类型, 插销条码, 品牌, 启用序列号, 副单位, 商家编码, 零售价)
select a.单位, a.最低限价, a.规格, a.参考售价3, a.备注, a.参考售价2, a.分类编号, a.参考售价, a.条码, a.品名, '', 0, '' , isnull(a.品牌, '') , 0, a.副单位, '' , a.零售价
from 
(select * from vs_Soldalix_InNew where 入库票ID = {入库票ID}) a
left join doc_small_items b on a.单位 = b.名称 and '单位' = b.类别
where b.类别 is null OR isnull(a.品牌, '') = ''

insert into doc_small_items
(类别,名称,序号)
select '单位', a.名称 , 0
from (select 单位 + '' as 名称 from vs_Soldalix_InNew where 入库票ID = {入库票ID}) a
left join doc_small_items b on a.名称 = b.名称 and '单位' = b.类别
where b.类别 is null

insert into doc_small_items
(类别,名称,序号)
select '品牌', a.名称 , 0
from (select 品牌  + '' as 名称 from vs_Soldalix_InNew where 入库票ID = {入库票ID}) a
left join doc_small_items b on a.名称 = b.名称 and '品牌' = b.类别
where b.类别 is null

declare @intDanWeiCount int
select @intDanWeiCount = count(*) from doc_small_items where 类别 = '单位'
update doc_small_items set 序号 = id + @intDanWeiCount where 类别 = '品牌' and (序号 is null or 序号 = 0)
update doc_small_items set 序号 =id where 类别='单位' and (序号 is null or 序号 = 0)
update vs_Soldalix_InNew set 商品ID = b.商品ID
from
vs_Soldalix_InNew a , vs_商品 b
where  a.品名 = b.品名 and a.规格 = b.规格 and a.单位 = b.单位 and a.入库票ID = {入库票ID}";

                sql = sql.Replace("{Sql_Cond}", sql_Cond);
                // Every {入库票ID} placeholder receives the new header ID, so the script can run only
                // after the header insert.
                sql = sql.Replace("{入库票ID}", int_入库票ID.ToString());
                
                if (Frame.Database.base_db.dbFunction.ExecuteSQL(sql) == false) throw new Exception("错误－023");

                // The new ticket is marked busy for 库存初始化 inside the same transaction, so a
                // failure also rolls back the header and the script.
                if (Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.库存初始化, int_入库票ID) == false) throw new Exception("错误－011");

                Frame.Database.base_db.dbFunction.Commit();

                return "";
            }
            catch (Exception exc)
            {
                Frame.Database.base_db.dbFunction.RollBack(exc);

                return exc.Message;
            }
        }
        #endregion



        #region 报损　报溢
        /// <summary>
        /// 报损　报溢审核
        /// </summary>
        public static string Auditing_报损_报溢(string str票ID)
        {
            // These checks run before the transaction starts and return their messages directly.
            o_Piao_In oPiaoIn = biz_Piao_In.Query_oByID(str票ID);
            if (oPiaoIn == null) return "错误－001";
            if (oPiaoIn.票状态 != "票待审核") return "票已审核";

            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                // Runs without a progress window. Any message it returns is thrown so that
                // everything rolls back.
                string strMsg = Auditing_报损报溢(oPiaoIn, null);
                if (strMsg != "") throw new Exception(strMsg);

                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception exc)
            {
                Frame.Database.base_db.dbFunction.RollBack(exc);
 
                return exc.Message;
            }
        }
        /// <summary>
        /// 报损　报溢取消审核
        /// </summary>
        public static string UnAuditing_报损_报溢(string str票ID)
        {
            o_Piao_In oPiaoIn = biz_Piao_In.Query_oByID(str票ID);
            if (oPiaoIn == null) return "错误－001";
            if (oPiaoIn.票状态 != "票审核") return "票未审核";

            // These checks run before the try, so a missing row set reaches the caller as an
            // exception instead of a returned message.
            os_Soldalix_In os_soldalix_in = biz_Soldalix_In.Query_osByCond(@"入库票ID = " + str票ID);
            if (os_soldalix_in == null) throw new Exception("错误－019");
            if (os_soldalix_in.objs == null) throw new Exception("错误－019");
            if (os_soldalix_in.objs.Length < 1) throw new Exception("错误－019");

            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {

                string strMsg = "";
                o_Soldalix_In[] oSoldalixIns = os_soldalix_in.objs;

                for (int i = 0; i < oSoldalixIns.Length; i++)
                {

                    o_Soldalix_In oSoldalixIn = oSoldalixIns[i];
                    // Negates each row's stock and cost. Serial numbers go back the other way: a
                    // "报损单" is increased and any other ticket is decreased.
                    strMsg = SoldalixIn_增减库存(oSoldalixIn, oPiaoIn.仓库ID, Parameters.KuCun.库存管理.Enum是否允许新增库存.禁止新增库存, true, DateTime.MinValue);
                    if (strMsg != "") throw new Exception(strMsg);

                    strMsg = Parameters.ShangPin.序列号.SoldalixIn_增减序列号(oSoldalixIn, oPiaoIn.仓库ID, oPiaoIn.入库方式 == "报损单" ? "采购入库_增加" : "采购退货_扣减");
                    if (strMsg != "") throw new Exception(strMsg);
                }

                // The ticket is read again and rechecked after the stock is reversed. If it is no
                // longer approved, the rollback undoes the reversal.
                oPiaoIn = biz_Piao_In.Query_oByID(str票ID);
                if (oPiaoIn.票状态 != "票审核") throw new Exception("票未审核");

                oPiaoIn.票状态 = "票待审核";
                if (biz_Piao_In.Modify(oPiaoIn, "票状态") == false) throw new Exception("错误－002");

                Frame.Database.base_db.dbFunction.Commit();
                return "";

            }
            catch (Exception exc)
            {
                Frame.Database.base_db.dbFunction.RollBack(exc);
 
                return exc.Message;
            }
        }
        /// <summary>
        /// 报损　报溢　审核
        /// </summary>
        public static string Auditing_报损报溢(o_Piao_In oPiaoIn, Frame.Frm_进度条 _frm_进度条)
        {
            // Opens no transaction of its own. The caller must open one and roll back when a
            // non-empty message comes back, as Auditing_报损_报溢 does.
            os_Soldalix_In os_soldalix_in = biz_Soldalix_In.Query_osByCond("入库票ID = " + oPiaoIn.入库票ID);
            if (os_soldalix_in == null) return "错误－019";
            if (os_soldalix_in.objs == null) return "错误－019";
            if (os_soldalix_in.objs.Length < 1) return "错误－019";

            string strMsg = "";
            decimal deci_入库金额 = 0;
            int i = 0;

            o_Soldalix_In[] oSoldalixIns = os_soldalix_in.objs;
            for (int K = 0; K < oSoldalixIns.Length; K++)
            {
                o_Soldalix_In oSoldalixIn = oSoldalixIns[K];

                // The progress count is reported before it is incremented, so the first row
                // reports 0.
                if (_frm_进度条 != null) _frm_进度条.AddValue(os_soldalix_in.objs.Length, i);
                i++;

                if (oPiaoIn.入库方式 == "报损单" && Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均.ToString())
                {
                    // For a "报损单" under moving weighted average, each row is revalued at the
                    // goods' current average cost. That cost is rounded to 4 places and 金额 to 2;
                    // for example, 3.14159 gives 3.1416, and 7 units give 21.9912, stored as
                    // 21.99.
                    oSoldalixIn.进价 = Frame.CommFun.To_四舍五入(Parameters.ShangPin.成本核算.Get_平均成本价(oSoldalixIn.商品ID.ToString()), 4);
                    oSoldalixIn.金额 = Frame.CommFun.To_四舍五入(oSoldalixIn.进价 * oSoldalixIn.数量, 2);
                    if (!biz_Soldalix_In.Modify(oSoldalixIn, "报损报溢")) return "错误－014";
                    deci_入库金额 += oSoldalixIn.金额;
                }

                // Only a "报溢单" may create new stock lines, dated with the ticket date, and
                // increase serial numbers. Any other ticket forbids new lines and decreases serial
                // numbers.
                strMsg = SoldalixIn_增减库存(oSoldalixIn, oPiaoIn.仓库ID, oPiaoIn.入库方式 == "报溢单" ? Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存 : Parameters.KuCun.库存管理.Enum是否允许新增库存.禁止新增库存, false, oPiaoIn.日期);
                if (strMsg != "") return strMsg;

                strMsg = Parameters.ShangPin.序列号.SoldalixIn_增减序列号(oSoldalixIn, oPiaoIn.仓库ID, oPiaoIn.入库方式 == "报溢单" ? "采购入库_增加" : "采购退货_扣减");
                if (strMsg != "") return strMsg;
            }

            oPiaoIn.票状态 = "票审核";

            // For a revalued "报损单", 入库金额 becomes the sum of the recomputed row amounts and is
            // saved with the status. Otherwise only the status is saved.
            if (oPiaoIn.入库方式 == "报损单" && Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均.ToString())
            {
                oPiaoIn.入库金额 = deci_入库金额;
                if (biz_Piao_In.Modify(oPiaoIn, "票状态_入库金额") == false) return "错误－016";
                return "";
            }

            if (biz_Piao_In.Modify(oPiaoIn, "票状态") == false) return "错误－002";
            return "";
        }
        #endregion

        #region 采购整单退货
        /// <summary>
        /// 采购整单退货
        /// </summary>
        public static string New_采购整单退货(o_Piao_In oPiaoIn, o_Piao_In oPiaoInN)
        {
            // Inserts oPiaoInN as a new header and writes its ID back into it. Copy_Add_帐明细 then
            // copies the original ticket's rows, stamped with the current time, using the factor
            // −1. The new ticket is marked busy for 采购退货.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                if (oPiaoIn == null) throw new Exception("错误－009");

                Int32 Int_strPiaoInID = 0;

                if (biz_Piao_In.Add(oPiaoInN, ref Int_strPiaoInID) == false) throw new Exception("错误－020");
                oPiaoInN.入库票ID = Int_strPiaoInID;

                if(new db_Soldalix_In().Copy_Add_帐明细(Int_strPiaoInID.ToString(), oPiaoIn.入库票ID.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), -1)==false) throw new Exception("错误－022");

                if (Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.采购退货, oPiaoInN.入库票ID) == false) throw new Exception("错误－011");

                Frame.Database.base_db.dbFunction.Commit();

                return "";
            }
            catch (Exception exc)
            {
                Frame.Database.base_db.dbFunction.RollBack(exc);//数据库版
                return exc.Message;
            }
        }

        /// <summary>
        /// 复制采购入库单
        /// </summary>
        public static string New_复制采购入库单(o_Piao_In oPiaoIn, o_Piao_In oPiaoInN)
        {
            // Works like New_采购整单退货, except that the rows are copied with the factor 1 and the new
            // ticket is marked busy for 采购入库.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                if (oPiaoIn == null) throw new Exception("错误－009");

                Int32 Int_strPiaoInID = 0;

                if (biz_Piao_In.Add(oPiaoInN, ref Int_strPiaoInID) == false) throw new Exception("错误－020");
                oPiaoInN.入库票ID = Int_strPiaoInID;

                if (new db_Soldalix_In().Copy_Add_帐明细(Int_strPiaoInID.ToString(), oPiaoIn.入库票ID.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), 1) == false) throw new Exception("错误－022");
                if (Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.采购入库, oPiaoInN.入库票ID) == false) throw new Exception("错误－011");
                


                Frame.Database.base_db.dbFunction.Commit();

                return "";
            }
            catch (Exception exc)
            {
                Frame.Database.base_db.dbFunction.RollBack(exc);//数据库版
                return exc.Message;
            }
        }
        #endregion

        /// <summary>
        /// SQL 文本值中的单引号转义
        /// </summary>
        private static string ToSqlText(string value)
        {
            // Doubles single quotes, so a'b becomes a''b, which is meant to sit inside a quoted
            // SQL literal. A null value is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
