/*
 * Copies the rows of the table named by e from a source query into a destination reached through
 * helpers on qdRsIUF8er, then returns "" on success or an error string that starts with e.
 * hvPsG8sdf3 works out a column list and key columns, picks the source name, counts the source
 * rows and reads them in one window. When DegisenAl is false, the whole table goes to rb8SKCJIK.
 * Otherwise each row is looked up by the key columns in g, then either updated through G62snEermJ
 * with only its changed columns or inserted through mlUsrweH95. Both methods pass values as lists
 * of SqlCeParameter objects, and the field EuEsKokYfg holds the key lookup result.
 */
using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Runtime.CompilerServices;

namespace qiUgJgXsceFS3nMuSr
{
	partial class NAjRrfyOJpJnPUZO9f
	{
		/// <summary>
		/// Returns "" when it finishes or when there are no source rows. Any exception is logged
		/// and turned into the string built from e and vkZqjKO94ZTHpdZUKZg(). Exceptions from the
		/// per-row path are caught by the inner handlers, and all others by the outer catch.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string hvPsG8sdf3(string e, string[] g, string[] o, bool p, string s, string t, System.Collections.ArrayList x, dravoZo.HareketZamanlari y)
		{
			System.Drawing.Bitmap image = default(System.Drawing.Bitmap);
			try
			{
				ga3Jy00ZycTRXvrFOpu(qdRsIUF8er, iSiyd4s1sOjOqYwc778(77910));
				OjK3d00RtpRG3M4uktl();
				System.Data.DataTable sourceTable;
				System.Data.DataTable targetTable = new System.Data.DataTable();
				string sourceName = e;
				string columnList = "";
				string keyColumns = "";
				string query = "";
				int pageSize = 500000;
				int totalCount, offset;
				// Starts at index 1, so o[0] never becomes part of the column list. Each later
				// entry is appended, with the separator added once columnList is no longer empty,
				// and one specific entry value is swapped for a fixed replacement text.
				for (int i = 1; i < o.Length; i++)
				{
					if (QXRmBlOFFdeCtMT0B4r(columnList, "")) columnList = (string)hywsDHOJpVfLlE2v390(columnList, iSiyd4s1sOjOqYwc778(26));
					if (YqTmWnOiF23lgNubs9v(o[i], iSiyd4s1sOjOqYwc778(37160))) columnList = (string)hywsDHOJpVfLlE2v390(columnList, iSiyd4s1sOjOqYwc778(77950)); else columnList = (string)hywsDHOJpVfLlE2v390(columnList, o[i]);
				}
				if (YqTmWnOiF23lgNubs9v(columnList, "")) columnList = (string)iSiyd4s1sOjOqYwc778(78024);
				// The key lookup result is kept in the field EuEsKokYfg. If the first check
				// passes, the lookup is run again with text built from two columns of its first
				// row, and that second result is the one used below.
				EuEsKokYfg = TNbF60OCytU0SGwJcP7(qdRsIUF8er, Pw4P7EOSIDXS2vjYDaB(iSiyd4s1sOjOqYwc778(71238), e, iSiyd4s1sOjOqYwc778(71442)));
				if (wrbKkc0qLHZZjOuwUbY(qdRsIUF8er, EuEsKokYfg)) EuEsKokYfg = TNbF60OCytU0SGwJcP7(qdRsIUF8er, PKuUpisAS3dgQq2TwYM(new string[]{(string)iSiyd4s1sOjOqYwc778(78030), kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(EuEsKokYfg), 0), iSiyd4s1sOjOqYwc778(71906))?.ToString(), (string)iSiyd4s1sOjOqYwc778(78236), kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(EuEsKokYfg), 0), iSiyd4s1sOjOqYwc778(71950))?.ToString(), (string)iSiyd4s1sOjOqYwc778(71964)}));
				if (wrbKkc0qLHZZjOuwUbY(qdRsIUF8er, EuEsKokYfg))
				{
					// Joins one column value from every row of the lookup into keyColumns, using
					// the same separator as the column list.
					for (int i = 0; i < UutxFIOutprWmroXfyZ(xwUAOiszV0xXiHovpyK(EuEsKokYfg)); i++)
					{
						if (QXRmBlOFFdeCtMT0B4r(keyColumns, "")) keyColumns = (string)hywsDHOJpVfLlE2v390(keyColumns, iSiyd4s1sOjOqYwc778(26));
						keyColumns = (string)hywsDHOJpVfLlE2v390(keyColumns, kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(EuEsKokYfg), i), iSiyd4s1sOjOqYwc778(70090)).ToString());
					}
				}
				// When no key columns were found, the name of the first column returned by a query
				// on e is used as the key.
				if (YqTmWnOiF23lgNubs9v(keyColumns, ""))
				{
					sourceTable = (System.Data.DataTable)TNbF60OCytU0SGwJcP7(qdRsIUF8er, Pw4P7EOSIDXS2vjYDaB(iSiyd4s1sOjOqYwc778(6998), e, iSiyd4s1sOjOqYwc778(26612)));
					keyColumns = (string)omDL0t0O6uDstxhxLi8(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), 0));
				}
				// sourceName is e by default, and two specific values of e derive it from y
				// instead.
				if (YqTmWnOiF23lgNubs9v(e, iSiyd4s1sOjOqYwc778(12760))) sourceName = E2fsvuM98p(y); else if (YqTmWnOiF23lgNubs9v(e, iSiyd4s1sOjOqYwc778(12688))) sourceName = IIasTuRfnq(y);
				if (!((dravoZo)qdRsIUF8er).DegisenAl) if (YqTmWnOiF23lgNubs9v(glotNCOlgeuUaNd0a0T(qdRsIUF8er, iSiyd4s1sOjOqYwc778(13834), iSiyd4s1sOjOqYwc778(13954), ""), iSiyd4s1sOjOqYwc778(13964)))
				{
					if (QXRmBlOFFdeCtMT0B4r(columnList, iSiyd4s1sOjOqYwc778(78024)))
					{
						btjLR88LD(e, (string)PjaC4gOq2rchFRUdmV5(iSiyd4s1sOjOqYwc778(9114), columnList, iSiyd4s1sOjOqYwc778(78270), e), sourceName, s);
					}
					else
					{
						btjLR88LD(e, (string)PjaC4gOq2rchFRUdmV5(iSiyd4s1sOjOqYwc778(9114), columnList, iSiyd4s1sOjOqYwc778(78292), e), sourceName, s);
					}
					System.Collections.ArrayList parameters = new System.Collections.ArrayList();
					tfBsp2O5xavXBiuC1mX(parameters);
					VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(67604), (object)Nn4EL1OcpnEgCflVe7Q(qdRsIUF8er));
					Rh9syCCVqP((string)Pw4P7EOSIDXS2vjYDaB(iSiyd4s1sOjOqYwc778(67642), e, iSiyd4s1sOjOqYwc778(140)), parameters);
					return "";
				}
				// Looks through x for the first entry whose text matches one value, then calls
				// weGyliOQYbjBH9IDxmY once on x and stops searching.
				if (!((dravoZo)qdRsIUF8er).DegisenAl)
				{
					if (x != null)
					{
						for (int i = 0; i < li1RB90x9W9VJBIaPa3(x); i++)
						{
							if (YqTmWnOiF23lgNubs9v(YTAXRw00MOUajYh3ufJ(x, i).ToString(), iSiyd4s1sOjOqYwc778(78310)))
							{
								weGyliOQYbjBH9IDxmY(qdRsIUF8er, x, iSiyd4s1sOjOqYwc778(37008), (object)NebXGLOUwEsQIKe5nqw(qdRsIUF8er, iSiyd4s1sOjOqYwc778(18736)));
								break;
							}
						}
					}
				}
				sourceTable = (System.Data.DataTable)jE9K5pOYkY42UlEepPp(qdRsIUF8er, Pw4P7EOSIDXS2vjYDaB(iSiyd4s1sOjOqYwc778(78332), sourceName, s), x);
				targetTable = (System.Data.DataTable)JImns70ExnSaQtZpRTJ(qdRsIUF8er, hywsDHOJpVfLlE2v390(iSiyd4s1sOjOqYwc778(78332), sourceName), null);
				totalCount = 0;
				if (sourceTable != null) totalCount = MccNXUOfB1eFPLBY6Mn(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(sourceTable), 0), iSiyd4s1sOjOqYwc778(78410)));
				offset = 0;
				xJ5xHG0rm3IKD8qrQo8(qdRsIUF8er, 0, totalCount);
				if (totalCount == 0) return "";
				columnList = (string)oInqqLOLkkPIit7sZK5(columnList, iSiyd4s1sOjOqYwc778(28300), iSiyd4s1sOjOqYwc778(78438));
				if (p) Rh9syCCVqP((string)hywsDHOJpVfLlE2v390(iSiyd4s1sOjOqYwc778(20924), e), null);
				// Setting the window size to the whole count makes the loop run once. For example,
				// with 1200 rows the bounds are 0 and 1200, and offset becomes 1200, which ends
				// the loop.
				pageSize = totalCount;
				if (!((dravoZo)qdRsIUF8er).DegisenAl) if (totalCount > 0)
				{
					Rh9syCCVqP((string)hywsDHOJpVfLlE2v390(iSiyd4s1sOjOqYwc778(78520), e), null);
				}
				while (offset < totalCount)
				{
					query = (string)PKuUpisAS3dgQq2TwYM(new string[]{(string)iSiyd4s1sOjOqYwc778(9114), columnList, (string)iSiyd4s1sOjOqYwc778(78548), columnList, (string)iSiyd4s1sOjOqYwc778(78580), keyColumns, (string)iSiyd4s1sOjOqYwc778(78644)});
					if (YqTmWnOiF23lgNubs9v(e, iSiyd4s1sOjOqYwc778(72934))) query = (string)hywsDHOJpVfLlE2v390(query, e); else if (YqTmWnOiF23lgNubs9v(e, iSiyd4s1sOjOqYwc778(12760))) query = (string)hywsDHOJpVfLlE2v390(query, sourceName); else if (YqTmWnOiF23lgNubs9v(e, iSiyd4s1sOjOqYwc778(12688))) query = (string)hywsDHOJpVfLlE2v390(query, sourceName); else query = (string)Pw4P7EOSIDXS2vjYDaB(query, iSiyd4s1sOjOqYwc778(73194), e);
					query = (string)PKuUpisAS3dgQq2TwYM(new string[]{query, s, (string)iSiyd4s1sOjOqYwc778(78676), (offset.ToString()), (string)iSiyd4s1sOjOqYwc778(78712), (offset + pageSize).ToString()});
					if (YqTmWnOiF23lgNubs9v(e, iSiyd4s1sOjOqYwc778(78740))) query = Cv9sE9KFQc(s);
					offset += pageSize;
					query = (string)Pw4P7EOSIDXS2vjYDaB(query, iSiyd4s1sOjOqYwc778(2776), t);
					sourceTable = (System.Data.DataTable)jE9K5pOYkY42UlEepPp(qdRsIUF8er, query, x);
					X6YnCUOPLhsJEZoKD3V(qdRsIUF8er);
					// When DegisenAl is false, rb8SKCJIK gets the whole table. Its exceptions skip
					// the inner handlers and reach the outer catch.
					if (!((dravoZo)qdRsIUF8er).DegisenAl)
					{
						rb8SKCJIK(true, sourceTable, e, g);
					}
					else
					{
						try
						{
							string lookupQuery = "";
							string keyCondition = "";
							System.Collections.ArrayList values, keyValues;
							bool exists;
							int currentGroup;
							// With g null, lookupQuery stays empty, so no existence check is made
							// and every row is inserted. Otherwise keyCondition pairs each key
							// column in g with itself, joined by a fixed separator.
							if (g == null) lookupQuery = ""; else
							{
								lookupQuery = (string)Pw4P7EOSIDXS2vjYDaB(iSiyd4s1sOjOqYwc778(6998), e, iSiyd4s1sOjOqYwc778(7030));
								for (int i = 0; i < g.Length; i++)
								{
									if (QXRmBlOFFdeCtMT0B4r(keyCondition, "")) keyCondition = (string)hywsDHOJpVfLlE2v390(keyCondition, iSiyd4s1sOjOqYwc778(25528));
									keyCondition = (string)PjaC4gOq2rchFRUdmV5(keyCondition, g[i], iSiyd4s1sOjOqYwc778(78770), g[i]);
								}
								lookupQuery = (string)hywsDHOJpVfLlE2v390(lookupQuery, keyCondition);
							}
							if (p) lookupQuery = "";
							values = new System.Collections.ArrayList();
							keyValues = new System.Collections.ArrayList();
							currentGroup = 0;
							for (int row = 0; row < UutxFIOutprWmroXfyZ(xwUAOiszV0xXiHovpyK(sourceTable)); row++)
							{
								// For one specific value of e, the column with the same name holds
								// image bytes. A non-empty value is decoded, resized through
								// MAIJAb05ZAQfqNX52Vn with 300 and 300, converted back by
								// uxfsHeE6Rs and written into the row.
								if (YqTmWnOiF23lgNubs9v(e, iSiyd4s1sOjOqYwc778(68332)))
								{
									byte[] imageData = new byte[0];
									if (QXRmBlOFFdeCtMT0B4r(kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(sourceTable), row), iSiyd4s1sOjOqYwc778(68332)).ToString(), "")) imageData = (byte[])kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(sourceTable), row), iSiyd4s1sOjOqYwc778(68332));
									if (imageData.Length != 0)
									{
										try
										{
											using (System.IO.Stream stream = new System.IO.MemoryStream(imageData))
											{
												// The resize and write-back happen inside the using
												// block, so the stream is still open while the
												// Bitmap built from it is read. A decode failure is
												// swallowed, and the row keeps its original bytes.
												image = new System.Drawing.Bitmap(stream);
												bCW5pB0ctiLFEB6NuB1(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(sourceTable), row), iSiyd4s1sOjOqYwc778(68332), uxfsHeE6Rs((System.Drawing.Image)MAIJAb05ZAQfqNX52Vn(qdRsIUF8er, image, 300, 300)));
											}
										}
										catch
										{
										}
									}
								}
								// For one value of e, a change in one column's value from
								// currentGroup (which starts at 0) runs a statement on e limited
								// to the new group value. It also clears lookupQuery, and it stays
								// cleared, so this row and all later ones are inserted. For
								// example, with group values 5, 5 and 7, the statement runs for 5
								// at row 0 and for 7 at row 2.
								if (YqTmWnOiF23lgNubs9v(e, iSiyd4s1sOjOqYwc778(25822)))
								{
									if (!(currentGroup == MccNXUOfB1eFPLBY6Mn(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(sourceTable), row), iSiyd4s1sOjOqYwc778(1064)))))
									{
										lookupQuery = "";
										currentGroup = MccNXUOfB1eFPLBY6Mn(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(sourceTable), row), iSiyd4s1sOjOqYwc778(1064)));
										Rh9syCCVqP((string)PKuUpisAS3dgQq2TwYM(new string[]{(string)iSiyd4s1sOjOqYwc778(20924), e, (string)iSiyd4s1sOjOqYwc778(7030), (string)re5ke7OI0N64RfeP1rN(qdRsIUF8er), (string)iSiyd4s1sOjOqYwc778(25948), currentGroup.ToString()}), null);
									}
								}
								// keyValues is rebuilt from this row's key columns before each
								// lookup. A row counts as existing when the lookup returns at
								// least one row, and only the first such row is compared.
								exists = false;
								if (QXRmBlOFFdeCtMT0B4r(lookupQuery, ""))
								{
									tfBsp2O5xavXBiuC1mX(keyValues);
									for (int i = 0; i < g.Length; i++) VqxscjYVMp(keyValues, g[i], kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(sourceTable), row), g[i]));
									targetTable = XMAsVc8Mr4(lookupQuery, keyValues);
									exists = UutxFIOutprWmroXfyZ(xwUAOiszV0xXiHovpyK(targetTable)) > 0;
									if (exists)
									{
										System.Data.DataRow existingRow = (System.Data.DataRow)KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(targetTable), 0);
										tfBsp2O5xavXBiuC1mX(values);
										// Only source columns that also exist in the lookup result
										// are compared. values collects the changed columns, each
										// with the value just written into existingRow.
										for (int column = 0; column < UutxFIOutprWmroXfyZ(t4ErviOV0qUHfc3Ymaf(sourceTable)); column++)
										{
											if (!(ckqYTbOhKu87UqOaPFp(t4ErviOV0qUHfc3Ymaf(targetTable), omDL0t0O6uDstxhxLi8(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column))) == -1))
											{
												string existingValue = kefoAWOpj2rYJmHUTw8(existingRow, omDL0t0O6uDstxhxLi8(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column))).ToString();
												string newValue = kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(sourceTable), row), omDL0t0O6uDstxhxLi8(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column))).ToString();

												// The type-dependent branches compare converted
												// values rather than text. In the first two, an
												// empty new value forces a write even when the
												// converted values are equal.
												if (YqTmWnOiF23lgNubs9v(gmxLfS0SdbeY96FQjD6(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column)).ToString(), iSiyd4s1sOjOqYwc778(78782)) || YqTmWnOiF23lgNubs9v(gmxLfS0SdbeY96FQjD6(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column)).ToString(), iSiyd4s1sOjOqYwc778(78814)))
												{
													if (DmN51XOz6uegkBQ8CKS(qdRsIUF8er, existingValue) != DmN51XOz6uegkBQ8CKS(qdRsIUF8er, newValue) || YqTmWnOiF23lgNubs9v(newValue, ""))
													{
														bCW5pB0ctiLFEB6NuB1(existingRow, omDL0t0O6uDstxhxLi8(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column)), (object)YtBCwZ0PuniSu5k4wH0(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(sourceTable), row), omDL0t0O6uDstxhxLi8(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column)))));
														VqxscjYVMp(values, (string)omDL0t0O6uDstxhxLi8(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column)), kefoAWOpj2rYJmHUTw8(existingRow, omDL0t0O6uDstxhxLi8(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column))));
													}
												}
												else if (YqTmWnOiF23lgNubs9v(gmxLfS0SdbeY96FQjD6(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column)).ToString(), iSiyd4s1sOjOqYwc778(78844)))
												{
													if (Y7W22X0khdqOk9TSh8x(qdRsIUF8er, existingValue) != Y7W22X0khdqOk9TSh8x(qdRsIUF8er, newValue) || YqTmWnOiF23lgNubs9v(newValue, ""))
													{
														bCW5pB0ctiLFEB6NuB1(existingRow, omDL0t0O6uDstxhxLi8(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column)), (object)MccNXUOfB1eFPLBY6Mn(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(sourceTable), row), omDL0t0O6uDstxhxLi8(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column)))));
														VqxscjYVMp(values, (string)omDL0t0O6uDstxhxLi8(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column)), kefoAWOpj2rYJmHUTw8(existingRow, omDL0t0O6uDstxhxLi8(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column))));
													}
												}
												else if (YqTmWnOiF23lgNubs9v(gmxLfS0SdbeY96FQjD6(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column)).ToString(), iSiyd4s1sOjOqYwc778(78872)))
												{
													// In this branch an empty new value passes the outer
													// test, but the inner check skips the write, so an
													// empty value never replaces the stored one.
													if (wVep5i0lrv5HFjfeRTt(NebXGLOUwEsQIKe5nqw(qdRsIUF8er, existingValue), NebXGLOUwEsQIKe5nqw(qdRsIUF8er, newValue)) || YqTmWnOiF23lgNubs9v(newValue, ""))
													{
														if (QXRmBlOFFdeCtMT0B4r(newValue, ""))
														{
															bCW5pB0ctiLFEB6NuB1(existingRow, omDL0t0O6uDstxhxLi8(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column)), (object)NebXGLOUwEsQIKe5nqw(qdRsIUF8er, newValue));

															VqxscjYVMp(values, (string)omDL0t0O6uDstxhxLi8(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column)), kefoAWOpj2rYJmHUTw8(existingRow, omDL0t0O6uDstxhxLi8(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column))));
														}
													}
												}
												else if (QXRmBlOFFdeCtMT0B4r(existingValue, newValue))
												{
													bCW5pB0ctiLFEB6NuB1(existingRow, omDL0t0O6uDstxhxLi8(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column)), kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(sourceTable), row), omDL0t0O6uDstxhxLi8(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column))));
													VqxscjYVMp(values, (string)omDL0t0O6uDstxhxLi8(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column)), kefoAWOpj2rYJmHUTw8(existingRow, omDL0t0O6uDstxhxLi8(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column))));
												}
											}
										}
										// Runs an update only when at least one column changed.
										// The key parameters are added back under their names with
										// a fixed marker removed, and keyCondition is passed as
										// the condition.
										if (li1RB90x9W9VJBIaPa3(values) > 0)
										{
											for (int i = 0; i < li1RB90x9W9VJBIaPa3(keyValues); i++) VqxscjYVMp(values, (string)oInqqLOLkkPIit7sZK5(dHMSIdO1Z3dgt3vcvAI((System.Data.SqlServerCe.SqlCeParameter)YTAXRw00MOUajYh3ufJ(keyValues, i)), iSiyd4s1sOjOqYwc778(20266), ""), e1nGwl0K9e7G3rBJg0p((System.Data.SqlServerCe.SqlCeParameter)YTAXRw00MOUajYh3ufJ(keyValues, i)));
											G62snEermJ(e, values, keyCondition);
										}
									}
								}
								// An insert uses a fresh query on e only to read the target's
								// column names. Key values from g come first, then every matching
								// source column with a non-empty value, typed through
								// NdYYmV0th7wyaJtiUsA.
								if (!exists)
								{
									tfBsp2O5xavXBiuC1mX(values);
									targetTable = XMAsVc8Mr4((string)Pw4P7EOSIDXS2vjYDaB(iSiyd4s1sOjOqYwc778(6998), e, iSiyd4s1sOjOqYwc778(26612)), null);
									if (g != null)
									{
										for (int i = 0; i < g.Length; i++) VqxscjYVMp(values, g[i], kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(sourceTable), row), g[i]));
									}
									for (int column = 0; column < UutxFIOutprWmroXfyZ(t4ErviOV0qUHfc3Ymaf(sourceTable)); column++) if (!(ckqYTbOhKu87UqOaPFp(t4ErviOV0qUHfc3Ymaf(targetTable), omDL0t0O6uDstxhxLi8(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column))) == -1)) if (QXRmBlOFFdeCtMT0B4r(kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(sourceTable), row), omDL0t0O6uDstxhxLi8(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column))).ToString(), "")) UhVsU9qaub(values, (string)omDL0t0O6uDstxhxLi8(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column)), kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(sourceTable), row), omDL0t0O6uDstxhxLi8(REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column))), NdYYmV0th7wyaJtiUsA(qdRsIUF8er, REUBhR0sjNvearIvwiE(t4ErviOV0qUHfc3Ymaf(sourceTable), column)));
									mlUsrweH95(e, values);
								}

								// The bitwise & binds tighter than |, and every operand is
								// evaluated. With 1000 rows, progress is reported at rows 0, 100
								// and so on up to 900, plus 999. With 300 rows it is reported
								// every 10 rows. Below 100 rows it is reported every row. With
								// exactly 100 or 500 rows, only the last row reports.
								if (UutxFIOutprWmroXfyZ(xwUAOiszV0xXiHovpyK(sourceTable)) > 500 & row % 100 == 0 | UutxFIOutprWmroXfyZ(xwUAOiszV0xXiHovpyK(sourceTable)) < 500 & UutxFIOutprWmroXfyZ(xwUAOiszV0xXiHovpyK(sourceTable)) > 100 & row % 10 == 0 | UutxFIOutprWmroXfyZ(xwUAOiszV0xXiHovpyK(sourceTable)) < 100 | UutxFIOutprWmroXfyZ(xwUAOiszV0xXiHovpyK(sourceTable)) - 1 == row)
								{
									// offset has already moved forward by pageSize, so offset -
									// pageSize + row + 1 is the 1-based position in the whole set.
									// For example, offset 1200 with pageSize 1200 and row 9 gives
									// 10.
									FyaeZq0dhW9isBPhyFF(qdRsIUF8er, Pw4P7EOSIDXS2vjYDaB((offset - pageSize + (row + 1)).ToString(), iSiyd4s1sOjOqYwc778(36554), (totalCount.ToString())), offset - pageSize + (row + 1));
									OjK3d00RtpRG3M4uktl();
								}
							}
							tfBsp2O5xavXBiuC1mX(values);
							VqxscjYVMp(values, (string)iSiyd4s1sOjOqYwc778(67604), (object)Nn4EL1OcpnEgCflVe7Q(qdRsIUF8er));
							Rh9syCCVqP((string)Pw4P7EOSIDXS2vjYDaB(iSiyd4s1sOjOqYwc778(67642), e, iSiyd4s1sOjOqYwc778(140)), values);
							WTmvtP0C8YS87NHhT42(sourceTable);
							WTmvtP0C8YS87NHhT42(targetTable);
						}
						catch (System.Data.SqlServerCe.SqlCeException ex)
						{
							// G62snEermJ rethrows its failures as plain System.Exception, so they
							// land in the general handler below and not in this one.
							zekYHUOZCebUeUA8rBc(qdRsIUF8er, hywsDHOJpVfLlE2v390(iSiyd4s1sOjOqYwc778(78906), EsGeg6ODBE8MEFuXsaJ(qdRsIUF8er, ex)));
							return (string)Pw4P7EOSIDXS2vjYDaB(e, iSiyd4s1sOjOqYwc778(78948), vkZqjKO94ZTHpdZUKZg());
						}
						catch (System.Exception ex)
						{
							zekYHUOZCebUeUA8rBc(qdRsIUF8er, hywsDHOJpVfLlE2v390(iSiyd4s1sOjOqYwc778(78972), dwKyl3ObU4JMumr8gWW(ex)));
							return (string)Pw4P7EOSIDXS2vjYDaB(e, iSiyd4s1sOjOqYwc778(78948), vkZqjKO94ZTHpdZUKZg());
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				// Catches failures from the setup steps and from the rb8SKCJIK path, and returns
				// the same error string as the inner handlers.
				zekYHUOZCebUeUA8rBc(qdRsIUF8er, hywsDHOJpVfLlE2v390(iSiyd4s1sOjOqYwc778(79014), dwKyl3ObU4JMumr8gWW(ex)));
				return (string)Pw4P7EOSIDXS2vjYDaB(e, iSiyd4s1sOjOqYwc778(78948), vkZqjKO94ZTHpdZUKZg());
			}
			return "";
		}

		/// <summary>
		/// Builds one statement for table e that assigns each parameter in g to its column, with o
		/// as the condition, and runs it through Rh9syCCVqP with g as its parameters. logText
		/// records name and value pairs for the error log. Any failure is logged and rethrown as a
		/// new System.Exception carrying only the message, so the original exception type does not
		/// reach the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string G62snEermJ(string e, System.Collections.ArrayList g, string o)
		{
			string assignments, logText;
			assignments = "";
			logText = "";
			try
			{
				// Each column name is the parameter's name with a fixed marker removed, and the
				// assignment pairs it with the parameter's own name. A separator follows every
				// entry except the last.
				for (int i = 0; i < li1RB90x9W9VJBIaPa3(g); i++)
				{
					logText = (string)PKuUpisAS3dgQq2TwYM(new string[]{logText, (string)iSiyd4s1sOjOqYwc778(2776), (string)oInqqLOLkkPIit7sZK5(dHMSIdO1Z3dgt3vcvAI((System.Data.SqlServerCe.SqlCeParameter)YTAXRw00MOUajYh3ufJ(g, i)), iSiyd4s1sOjOqYwc778(20266), ""), (string)iSiyd4s1sOjOqYwc778(20556), e1nGwl0K9e7G3rBJg0p((System.Data.SqlServerCe.SqlCeParameter)YTAXRw00MOUajYh3ufJ(g, i)).ToString()});
					assignments = (string)PjaC4gOq2rchFRUdmV5(assignments, oInqqLOLkkPIit7sZK5(dHMSIdO1Z3dgt3vcvAI((System.Data.SqlServerCe.SqlCeParameter)YTAXRw00MOUajYh3ufJ(g, i)), iSiyd4s1sOjOqYwc778(20266), ""), iSiyd4s1sOjOqYwc778(20556), dHMSIdO1Z3dgt3vcvAI((System.Data.SqlServerCe.SqlCeParameter)YTAXRw00MOUajYh3ufJ(g, i)));
					if (i < li1RB90x9W9VJBIaPa3(g) - 1) assignments = (string)hywsDHOJpVfLlE2v390(assignments, iSiyd4s1sOjOqYwc778(26));
				}
				// If g is empty, the assignment part is empty, and the statement is still built
				// and run.
				assignments = (string)PKuUpisAS3dgQq2TwYM(new string[]{(string)iSiyd4s1sOjOqYwc778(12164), e, (string)iSiyd4s1sOjOqYwc778(20566), assignments, (string)iSiyd4s1sOjOqYwc778(7030), o});
				return Rh9syCCVqP(assignments, g);
			}
			catch (System.Data.SqlServerCe.SqlCeException ex)
			{
				// logText holds the pairs built before the failure, and all pairs when the failure
				// comes from running the statement.
				zekYHUOZCebUeUA8rBc(qdRsIUF8er, PjaC4gOq2rchFRUdmV5(iSiyd4s1sOjOqYwc778(79056), logText, iSiyd4s1sOjOqYwc778(70420), EsGeg6ODBE8MEFuXsaJ(qdRsIUF8er, ex)));
				throw new System.Exception((string)dwKyl3ObU4JMumr8gWW(ex));
			}
			catch (System.Exception ex)
			{
				zekYHUOZCebUeUA8rBc(qdRsIUF8er, PjaC4gOq2rchFRUdmV5(iSiyd4s1sOjOqYwc778(79098), logText, iSiyd4s1sOjOqYwc778(0), dwKyl3ObU4JMumr8gWW(ex)));
				throw new System.Exception((string)dwKyl3ObU4JMumr8gWW(ex));
			}
		}
	}
}
