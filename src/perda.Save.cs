/*
 * Saves, updates, deletes and scans rows of the Perda table for a web data-entry form, and can
 * disable all of the form's inputs. Insert, update and delete share one sequence. It runs the
 * validation hooks, then an optimistic-concurrency check that compares the Z-prefixed values kept
 * since load against the row reread by cursor 0, then a write cursor, then EndLevel0I17, which
 * commits or rolls back. Every step reads and sets the shared AnyError flag, and each later step
 * runs only while it is still 0. A scan calls ScanStart0I17, then ScanNext0I17 while RcdFound17 is
 * 1, then ScanEnd0I17.
 */
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class perda : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// In insert mode nothing is checked. Otherwise the row is reread by A123PerdaGuid and each
		/// column is compared with its Z value, and any difference ends with AnyError = 1.
		/// </summary>
		protected void CheckOptimisticConcurrency0I17( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T000I2 */
				pr_default.execute(0, new Object[] {A123PerdaGuid});
				// Status 103 from the reread is reported as a locked record.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Perda"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc records that some value differs across the four chained tests. Each
					// later test starts with !Gx_longc, so once it is set it stays true. A 101
					// status fails the first test, so a missing row also counts as changed.
					Gx_longc = false;
					if ( ! ( (pr_default.getStatus(0) != 101) && ( Z137PerdaVolPerdido == T000I2_A137PerdaVolPerdido[0] ) && ( StringUtil.StrCmp(Z129PerdaTexto, T000I2_A129PerdaTexto[0]) == 0 ) && ( StringUtil.StrCmp(Z124PerdaUsuCod, T000I2_A124PerdaUsuCod[0]) == 0 ) && ( StringUtil.StrCmp(Z125PerdaUsuNom, T000I2_A125PerdaUsuNom[0]) == 0 ) && ( StringUtil.StrCmp(Z126PerdaCliente, T000I2_A126PerdaCliente[0]) == 0 ) ) )
					{
						Gx_longc = true;
					}
					if ( ! ( ! Gx_longc && ! ( Z127PerdaData != T000I2_A127PerdaData[0] ) && ( Z128PerdaRevenda == T000I2_A128PerdaRevenda[0] ) && ( StringUtil.StrCmp(Z100ProdutosCod, T000I2_A100ProdutosCod[0]) == 0 ) && ( StringUtil.StrCmp(Z101ProdutosAplicacao, T000I2_A101ProdutosAplicacao[0]) == 0 ) && ( StringUtil.StrCmp(Z105ProdutosMedida, T000I2_A105ProdutosMedida[0]) == 0 ) ) )
					{
						Gx_longc = true;
					}
					if ( ! ( ! Gx_longc && ( StringUtil.StrCmp(Z103ProdutosGrupo, T000I2_A103ProdutosGrupo[0]) == 0 ) && ( StringUtil.StrCmp(Z104ProdutosDescricao, T000I2_A104ProdutosDescricao[0]) == 0 ) && ( Z130PerdaPreco == T000I2_A130PerdaPreco[0] ) && ( Z131PerdaVolume == T000I2_A131PerdaVolume[0] ) && ( StringUtil.StrCmp(Z132PerdaLojaConc, T000I2_A132PerdaLojaConc[0]) == 0 ) ) )
					{
						Gx_longc = true;
					}
					// This block is entered when an earlier test set Gx_longc or a column in this
					// last group differs. Example: if only PerdaPreco moved from 10 to 12, the
					// first two tests pass and the third sets Gx_longc. This block then runs and
					// logs only PerdaPreco, with Old 10 and Current 12.
					if ( ! ( ! Gx_longc && ( StringUtil.StrCmp(Z133PerdaMarca, T000I2_A133PerdaMarca[0]) == 0 ) && ( StringUtil.StrCmp(Z134PerdaModeloConc, T000I2_A134PerdaModeloConc[0]) == 0 ) && ( Z135PerdaPrecoConc == T000I2_A135PerdaPrecoConc[0] ) && ( StringUtil.StrCmp(Z136PerdaMotivoPerd, T000I2_A136PerdaMotivoPerd[0]) == 0 ) ) )
					{
						// Each check below logs one differing column with its loaded and current
						// value, so the log lists every changed field, not just the first.
						if ( ! ( Z137PerdaVolPerdido == T000I2_A137PerdaVolPerdido[0] ) )
						{
							GXUtil.WriteLog("perda:[seudo value changed for attri]"+"PerdaVolPerdido");
							GXUtil.WriteLogRaw("Old: ",Z137PerdaVolPerdido);
							GXUtil.WriteLogRaw("Current: ",T000I2_A137PerdaVolPerdido[0]);
						}
						if ( StringUtil.StrCmp(Z129PerdaTexto, T000I2_A129PerdaTexto[0]) != 0 )
						{
							GXUtil.WriteLog("perda:[seudo value changed for attri]"+"PerdaTexto");
							GXUtil.WriteLogRaw("Old: ",Z129PerdaTexto);
							GXUtil.WriteLogRaw("Current: ",T000I2_A129PerdaTexto[0]);
						}
						if ( StringUtil.StrCmp(Z124PerdaUsuCod, T000I2_A124PerdaUsuCod[0]) != 0 )
						{
							GXUtil.WriteLog("perda:[seudo value changed for attri]"+"PerdaUsuCod");
							GXUtil.WriteLogRaw("Old: ",Z124PerdaUsuCod);
							GXUtil.WriteLogRaw("Current: ",T000I2_A124PerdaUsuCod[0]);
						}
						if ( StringUtil.StrCmp(Z125PerdaUsuNom, T000I2_A125PerdaUsuNom[0]) != 0 )
						{
							GXUtil.WriteLog("perda:[seudo value changed for attri]"+"PerdaUsuNom");
							GXUtil.WriteLogRaw("Old: ",Z125PerdaUsuNom);
							GXUtil.WriteLogRaw("Current: ",T000I2_A125PerdaUsuNom[0]);
						}
						if ( StringUtil.StrCmp(Z126PerdaCliente, T000I2_A126PerdaCliente[0]) != 0 )
						{
							GXUtil.WriteLog("perda:[seudo value changed for attri]"+"PerdaCliente");
							GXUtil.WriteLogRaw("Old: ",Z126PerdaCliente);
							GXUtil.WriteLogRaw("Current: ",T000I2_A126PerdaCliente[0]);
						}
						if ( Z127PerdaData != T000I2_A127PerdaData[0] )
						{
							GXUtil.WriteLog("perda:[seudo value changed for attri]"+"PerdaData");
							GXUtil.WriteLogRaw("Old: ",Z127PerdaData);
							GXUtil.WriteLogRaw("Current: ",T000I2_A127PerdaData[0]);
						}
						if ( Z128PerdaRevenda != T000I2_A128PerdaRevenda[0] )
						{
							GXUtil.WriteLog("perda:[seudo value changed for attri]"+"PerdaRevenda");
							GXUtil.WriteLogRaw("Old: ",Z128PerdaRevenda);
							GXUtil.WriteLogRaw("Current: ",T000I2_A128PerdaRevenda[0]);
						}
						if ( StringUtil.StrCmp(Z100ProdutosCod, T000I2_A100ProdutosCod[0]) != 0 )
						{
							GXUtil.WriteLog("perda:[seudo value changed for attri]"+"ProdutosCod");
							GXUtil.WriteLogRaw("Old: ",Z100ProdutosCod);
							GXUtil.WriteLogRaw("Current: ",T000I2_A100ProdutosCod[0]);
						}
						if ( StringUtil.StrCmp(Z101ProdutosAplicacao, T000I2_A101ProdutosAplicacao[0]) != 0 )
						{
							GXUtil.WriteLog("perda:[seudo value changed for attri]"+"ProdutosAplicacao");
							GXUtil.WriteLogRaw("Old: ",Z101ProdutosAplicacao);
							GXUtil.WriteLogRaw("Current: ",T000I2_A101ProdutosAplicacao[0]);
						}
						if ( StringUtil.StrCmp(Z105ProdutosMedida, T000I2_A105ProdutosMedida[0]) != 0 )
						{
							GXUtil.WriteLog("perda:[seudo value changed for attri]"+"ProdutosMedida");
							GXUtil.WriteLogRaw("Old: ",Z105ProdutosMedida);
							GXUtil.WriteLogRaw("Current: ",T000I2_A105ProdutosMedida[0]);
						}
						if ( StringUtil.StrCmp(Z103ProdutosGrupo, T000I2_A103ProdutosGrupo[0]) != 0 )
						{
							GXUtil.WriteLog("perda:[seudo value changed for attri]"+"ProdutosGrupo");
							GXUtil.WriteLogRaw("Old: ",Z103ProdutosGrupo);
							GXUtil.WriteLogRaw("Current: ",T000I2_A103ProdutosGrupo[0]);
						}
						if ( StringUtil.StrCmp(Z104ProdutosDescricao, T000I2_A104ProdutosDescricao[0]) != 0 )
						{
							GXUtil.WriteLog("perda:[seudo value changed for attri]"+"ProdutosDescricao");
							GXUtil.WriteLogRaw("Old: ",Z104ProdutosDescricao);
							GXUtil.WriteLogRaw("Current: ",T000I2_A104ProdutosDescricao[0]);
						}
						if ( Z130PerdaPreco != T000I2_A130PerdaPreco[0] )
						{
							GXUtil.WriteLog("perda:[seudo value changed for attri]"+"PerdaPreco");
							GXUtil.WriteLogRaw("Old: ",Z130PerdaPreco);
							GXUtil.WriteLogRaw("Current: ",T000I2_A130PerdaPreco[0]);
						}
						if ( Z131PerdaVolume != T000I2_A131PerdaVolume[0] )
						{
							GXUtil.WriteLog("perda:[seudo value changed for attri]"+"PerdaVolume");
							GXUtil.WriteLogRaw("Old: ",Z131PerdaVolume);
							GXUtil.WriteLogRaw("Current: ",T000I2_A131PerdaVolume[0]);
						}
						if ( StringUtil.StrCmp(Z132PerdaLojaConc, T000I2_A132PerdaLojaConc[0]) != 0 )
						{
							GXUtil.WriteLog("perda:[seudo value changed for attri]"+"PerdaLojaConc");
							GXUtil.WriteLogRaw("Old: ",Z132PerdaLojaConc);
							GXUtil.WriteLogRaw("Current: ",T000I2_A132PerdaLojaConc[0]);
						}
						if ( StringUtil.StrCmp(Z133PerdaMarca, T000I2_A133PerdaMarca[0]) != 0 )
						{
							GXUtil.WriteLog("perda:[seudo value changed for attri]"+"PerdaMarca");
							GXUtil.WriteLogRaw("Old: ",Z133PerdaMarca);
							GXUtil.WriteLogRaw("Current: ",T000I2_A133PerdaMarca[0]);
						}
						if ( StringUtil.StrCmp(Z134PerdaModeloConc, T000I2_A134PerdaModeloConc[0]) != 0 )
						{
							GXUtil.WriteLog("perda:[seudo value changed for attri]"+"PerdaModeloConc");
							GXUtil.WriteLogRaw("Old: ",Z134PerdaModeloConc);
							GXUtil.WriteLogRaw("Current: ",T000I2_A134PerdaModeloConc[0]);
						}
						if ( Z135PerdaPrecoConc != T000I2_A135PerdaPrecoConc[0] )
						{
							GXUtil.WriteLog("perda:[seudo value changed for attri]"+"PerdaPrecoConc");
							GXUtil.WriteLogRaw("Old: ",Z135PerdaPrecoConc);
							GXUtil.WriteLogRaw("Current: ",T000I2_A135PerdaPrecoConc[0]);
						}
						if ( StringUtil.StrCmp(Z136PerdaMotivoPerd, T000I2_A136PerdaMotivoPerd[0]) != 0 )
						{
							GXUtil.WriteLog("perda:[seudo value changed for attri]"+"PerdaMotivoPerd");
							GXUtil.WriteLogRaw("Old: ",Z136PerdaMotivoPerd);
							GXUtil.WriteLogRaw("Current: ",T000I2_A136PerdaMotivoPerd[0]);
						}
						// After the differences are logged, the save is refused with the
						// record-changed message.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Perda"}), "RecordWasChanged", 1, "");
						AnyError = 1;
						return  ;
					}
				}
			}
		}

		/// <summary>
		/// The order matters here. Validation and extended-table checks must pass before ZM0I17(0)
		/// and the concurrency check, and the insert cursor runs only if every hook left AnyError
		/// at 0. The extended-table cursors are closed on every path.
		/// </summary>
		protected void Insert0I17( )
		{
			BeforeValidate0I17( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0I17( ) ;
			}
			if ( AnyError == 0 )
			{
				// Of the three operations, only insert calls ZM0I17, and it does so here with 0,
				// before the concurrency check.
				ZM0I17( 0) ;
				CheckOptimisticConcurrency0I17( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0I17( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0I17( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000I8 */
							pr_default.execute(6, new Object[] {A137PerdaVolPerdido, A123PerdaGuid, A129PerdaTexto, A124PerdaUsuCod, n125PerdaUsuNom, A125PerdaUsuNom, n126PerdaCliente, A126PerdaCliente, n127PerdaData, A127PerdaData, A128PerdaRevenda, A100ProdutosCod, A101ProdutosAplicacao, A105ProdutosMedida, A103ProdutosGrupo, A104ProdutosDescricao, A130PerdaPreco, A131PerdaVolume, n132PerdaLojaConc, A132PerdaLojaConc, n133PerdaMarca, A133PerdaMarca, n134PerdaModeloConc, A134PerdaModeloConc, n135PerdaPrecoConc, A135PerdaPrecoConc, n136PerdaMotivoPerd, A136PerdaMotivoPerd});
							// The insert above passes the values in the cursor's column order,
							// with the key A123PerdaGuid second. Some values are preceded by their
							// n-prefixed companion.
							pr_default.close(6);
							// The table is marked updated in the smart cache before the status is
							// read, so it is marked even when the insert fails.
							dsDefault.SmartCacheProvider.SetUpdated("Perda");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(6) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
									{
										if ( AnyError == 0 )
										{
											// nUserReturn = 1 marks a successful write.
											// EndLevel0I17 resets it to 0 if AnyError is set by
											// the time it runs.
											context.nUserReturn = 1;
										}
									}
								}
							}
						}
						else
						{
							// This branch follows a failing BeforeInsert0I17, not a failing insert
							// cursor.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// Load0I17 runs only when the concurrency check has set AnyError.
					Load0I17( ) ;
				}
				EndLevel0I17( ) ;
			}
			CloseExtendedTableCursors0I17( ) ;
		}

		/// <summary>
		/// This runs the same sequence as Insert0I17 but without ZM0I17, and the update cursor
		/// takes the key A123PerdaGuid last, after the new column values.
		/// </summary>
		protected void Update0I17( )
		{
			BeforeValidate0I17( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0I17( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0I17( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0I17( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0I17( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000I9 */
							pr_default.execute(7, new Object[] {A137PerdaVolPerdido, A129PerdaTexto, A124PerdaUsuCod, n125PerdaUsuNom, A125PerdaUsuNom, n126PerdaCliente, A126PerdaCliente, n127PerdaData, A127PerdaData, A128PerdaRevenda, A100ProdutosCod, A101ProdutosAplicacao, A105ProdutosMedida, A103ProdutosGrupo, A104ProdutosDescricao, A130PerdaPreco, A131PerdaVolume, n132PerdaLojaConc, A132PerdaLojaConc, n133PerdaMarca, A133PerdaMarca, n134PerdaModeloConc, A134PerdaModeloConc, n135PerdaPrecoConc, A135PerdaPrecoConc, n136PerdaMotivoPerd, A136PerdaMotivoPerd, A123PerdaGuid});
							pr_default.close(7);
							dsDefault.SmartCacheProvider.SetUpdated("Perda");
							// On a lock status the error is recorded, but DeferredUpdate0I17 still
							// runs. The AnyError test below then adds the unexpected-error message
							// as well.
							if ( (pr_default.getStatus(7) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Perda"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate0I17 is empty, so nothing more is written after the
							// row update.
							DeferredUpdate0I17( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
									{
										if ( AnyError == 0 )
										{
											context.nUserReturn = 1;
										}
									}
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0I17( ) ;
			}
			CloseExtendedTableCursors0I17( ) ;
		}

		protected void DeferredUpdate0I17( )
		{
		}

		/// <summary>
		/// Deletes the loaded row by key. Unlike insert and update, it skips
		/// CheckExtendedTable0I17. It still needs the concurrency check to pass, so a row whose
		/// stored values differ from the loaded ones is not deleted.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate0I17( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0I17( ) ;
			}
			if ( AnyError == 0 )
			{
				// OnDeleteControls0I17 and AfterConfirm0I17 both run before the AnyError test that
				// guards the delete cursor.
				OnDeleteControls0I17( ) ;
				AfterConfirm0I17( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0I17( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T000I10 */
						pr_default.execute(8, new Object[] {A123PerdaGuid});
						pr_default.close(8);
						dsDefault.SmartCacheProvider.SetUpdated("Perda");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
								{
									if ( AnyError == 0 )
									{
										context.nUserReturn = 1;
									}
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// Gx_mode is forced to "DLT" around EndLevel0I17 so that its IsIns test is false and
			// cursor 0 is closed. The previous mode is then restored and sent back to the client.
			sMode17 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0I17( ) ;
			Gx_mode = sMode17;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Runs standaloneModal. If AnyError is still 0 afterwards, it stores the program name in
		/// AV13Pgmname and sends it to the client.
		/// </summary>
		protected void OnDeleteControls0I17( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				AV13Pgmname = "Perda";
				AssignAttri("", false, "AV13Pgmname", AV13Pgmname);
			}
		}

		/// <summary>
		/// Finishes a save. It closes cursor 0 outside insert mode, then commits when AnyError is 0
		/// and rolls back otherwise. IsModified is cleared on both paths, while trnEnded is set
		/// only after the commit branch.
		/// </summary>
		protected void EndLevel0I17( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0I17( ) ;
			}
			if ( AnyError == 0 )
			{
				context.CommitDataStores("perda",pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues0I0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				context.RollbackDataStores("perda",pr_default);
			}
			IsModified = 0;
			// On error, wjLoc is emptied and nUserReturn is reset, so a success flag set earlier
			// in the same operation does not take effect.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 9 and loads its first key into A123PerdaGuid. RcdFound17 is 1 when a row
		/// was read and 0 when the status is 101. The caller must finish with ScanEnd0I17, which
		/// closes the cursor.
		/// </summary>
		public void ScanStart0I17( )
		{
			/* Using cursor T000I11 */
			pr_default.execute(9);
			RcdFound17 = 0;
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound17 = 1;
				A123PerdaGuid = T000I11_A123PerdaGuid[0];
				AssignAttri("", false, "A123PerdaGuid", A123PerdaGuid.ToString());
			}
		}

		/// <summary>
		/// Advances cursor 9 from the position left by ScanStart0I17 or the previous call.
		/// RcdFound17 drops to 0 at status 101, which ends the caller's loop.
		/// </summary>
		protected void ScanNext0I17( )
		{
			pr_default.readNext(9);
			RcdFound17 = 0;
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound17 = 1;
				A123PerdaGuid = T000I11_A123PerdaGuid[0];
				AssignAttri("", false, "A123PerdaGuid", A123PerdaGuid.ToString());
			}
		}

		protected void ScanEnd0I17( )
		{
			pr_default.close(9);
		}

		/// <summary>
		/// An empty hook that Insert0I17, Update0I17 and delete each call after their checks. Code
		/// added here can set AnyError to stop the write.
		/// </summary>
		protected void AfterConfirm0I17( )
		{
		}

		/// <summary>
		/// Each empty hook that follows runs just before its own write cursor. BeforeComplete0I17
		/// runs before the commit in EndLevel0I17, and BeforeValidate0I17 is the first step of
		/// every operation.
		/// </summary>
		protected void BeforeInsert0I17( )
		{
		}

		protected void BeforeUpdate0I17( )
		{
		}

		protected void BeforeDelete0I17( )
		{
		}

		protected void BeforeComplete0I17( )
		{
		}

		protected void BeforeValidate0I17( )
		{
		}

		/// <summary>
		/// Sets every listed input and combo box to disabled and sends each change to the client.
		/// LTrimStr(0, 5, 0) turns the flag into the text "0".
		/// </summary>
		protected void DisableAttributes0I17( )
		{
			edtPerdaData_Enabled = 0;
			AssignProp("", false, edtPerdaData_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerdaData_Enabled), 5, 0), true);
			edtPerdaCliente_Enabled = 0;
			AssignProp("", false, edtPerdaCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerdaCliente_Enabled), 5, 0), true);
			cmbPerdaRevenda.Enabled = 0;
			AssignProp("", false, cmbPerdaRevenda_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbPerdaRevenda.Enabled), 5, 0), true);
			edtProdutosGrupo_Enabled = 0;
			AssignProp("", false, edtProdutosGrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtProdutosGrupo_Enabled), 5, 0), true);
			edtProdutosCod_Enabled = 0;
			AssignProp("", false, edtProdutosCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtProdutosCod_Enabled), 5, 0), true);
			edtProdutosAplicacao_Enabled = 0;
			AssignProp("", false, edtProdutosAplicacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtProdutosAplicacao_Enabled), 5, 0), true);
			edtProdutosMedida_Enabled = 0;
			AssignProp("", false, edtProdutosMedida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtProdutosMedida_Enabled), 5, 0), true);
			edtProdutosDescricao_Enabled = 0;
			AssignProp("", false, edtProdutosDescricao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtProdutosDescricao_Enabled), 5, 0), true);
			edtPerdaPreco_Enabled = 0;
			AssignProp("", false, edtPerdaPreco_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerdaPreco_Enabled), 5, 0), true);
			edtPerdaVolume_Enabled = 0;
			AssignProp("", false, edtPerdaVolume_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerdaVolume_Enabled), 5, 0), true);
			edtPerdaLojaConc_Enabled = 0;
			AssignProp("", false, edtPerdaLojaConc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerdaLojaConc_Enabled), 5, 0), true);
			cmbPerdaMarca.Enabled = 0;
			AssignProp("", false, cmbPerdaMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbPerdaMarca.Enabled), 5, 0), true);
			edtPerdaModeloConc_Enabled = 0;
			AssignProp("", false, edtPerdaModeloConc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerdaModeloConc_Enabled), 5, 0), true);
			edtPerdaPrecoConc_Enabled = 0;
			AssignProp("", false, edtPerdaPrecoConc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerdaPrecoConc_Enabled), 5, 0), true);
			cmbPerdaMotivoPerd.Enabled = 0;
			AssignProp("", false, cmbPerdaMotivoPerd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbPerdaMotivoPerd.Enabled), 5, 0), true);
			edtPerdaVolPerdido_Enabled = 0;
			AssignProp("", false, edtPerdaVolPerdido_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerdaVolPerdido_Enabled), 5, 0), true);
			edtPerdaGuid_Enabled = 0;
			AssignProp("", false, edtPerdaGuid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerdaGuid_Enabled), 5, 0), true);
		}

		protected void send_integrity_lvl_hashes0I17( )
		{
		}

		protected void assign_properties_default( )
		{
		}

		protected void ConfirmValues0I0( )
		{
		}

		/// <summary>
		/// Writes the page's HTML head through GxWebStd, using the form's meta and meta-equiv
		/// entries.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

	}

}
