/*
 * A COM-visible facade over several fiscal cash register models, with one field per device model.
 * SetKasa records the chosen model in YKModel and creates a fresh device object in the matching
 * field. Every other public method checks YKModel and forwards to a per-model helper of this
 * partial class, passing that field. SetKasa must therefore run before the connection, cash or
 * document calls. Until it does, the device fields are null and YKModel holds the enum's default.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace YazarKasaDll
{
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDual)]

	public partial class YazarKasa
	{
		public static string BankPayReturnJson;
		/// <summary>
		/// Selects which device field the dispatch methods use. Only the field for this model is
		/// set by the latest SetKasa call; fields of other models keep whatever instance they last
		/// held.
		/// </summary>
		public YazarKasaModel YKModel;
		public HuginKasa HuginKasa;
		public InPos InterKasa;
		public OlivettiDRANOTRO990 OlivettiDRANOTRO990;
		public OlivettiMx975 OlivettiMx975;
		public Profilo Profilo;
		public Ingenico IngenicoKasa;
		public uint APPNO;

        /// <summary>
        /// Acts only for HuginFt202 and OlivettiMx975; any other model is silently ignored.
        /// SICILNO, IP and Port are used only on the Mx975 path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void YazarKasaSeriPortKullan(YazarKasaModel YK, string SeriPort, string SICILNO, string SeriBaudRate, string IP = "0.0.0.0", int Port = 0) 
		{
			if (YK == YazarKasaModel.HuginFt202) 
			{
				// Writes into the HuginKasa instance created by SetKasa, so SetKasa(HuginFt202)
				// has to come first or this dereferences null.
				HuginKasa.seriportKullan = true;
				HuginKasa.SeriPort = SeriPort;
				HuginKasa.SeriBaudRate = SeriBaudRate;
			}
			else
			{
				if (YK == YazarKasaModel.OlivettiMx975)
				{
					SetOlivettiComPort(this.OlivettiMx975, SeriPort, SICILNO, IP, Port);
				}
			}
		}

        /// <summary>
        /// Each call replaces the instance for the chosen model, discarding any state in the old
        /// one. IP is used only for InterINPOS. A model with no branch leaves YKModel and every
        /// field unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetKasa(YazarKasaModel YK, string IP = "0.0.0.0") 
		{
			if (YK == YazarKasaModel.HuginFt202) 
			{
				YKModel = YazarKasaModel.HuginFt202;
				HuginKasa = new HuginKasa();
				return;
			}
			if (YK == YazarKasaModel.OlivettiMx975) 
			{
				YKModel = YazarKasaModel.OlivettiMx975;
				// Before the Mx975 object is replaced, its existing ECR link is closed through its
				// EI handle. This keeps the previous connection from staying open. No other
				// model's old instance is closed this way.
				if (this.OlivettiMx975 != null && this.OlivettiMx975.EI != null)
				{
					CloseEcrComm(this.OlivettiMx975.EI);
				}
				OlivettiMx975 = new OlivettiMx975();
				return;
			}
			if (YK == YazarKasaModel.OlivettiDRANOTRO990) 
			{
				YKModel = YazarKasaModel.OlivettiDRANOTRO990;
				OlivettiDRANOTRO990 = new OlivettiDRANOTRO990();
				return;
			}
			if (YK == YazarKasaModel.Profilo) 
			{
				YKModel = YazarKasaModel.Profilo;
				Profilo = new Profilo();
				return;
			}
			if (YK == YazarKasaModel.InterINPOS) 
			{
				YKModel = YazarKasaModel.InterINPOS;
				InterKasa = new InPos();
				InterKasa.IpAddress = IP;
				return;
			}
			if (YK == YazarKasaModel.IngenicoIDE280) 
			{
				YKModel = YazarKasaModel.IngenicoIDE280;
				// Last branch, so no return is needed; YKModel is set the same way as in the other
				// cases.
				IngenicoKasa = new Ingenico();
			}
		}

        /// <summary>
        /// Forwards to the per-model check; a model with no branch leaves connectionStatus at
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ConnectionIsOpen()
		{
			bool connectionStatus = false;
			// The Hugin branch returns early, but falling through would give the same result,
			// since no later branch matches.
			if (YKModel == YazarKasaModel.HuginFt202) 
			{
                connectionStatus = HuginConnectionIsOpen(this.HuginKasa);
				return connectionStatus;
			}
			if (YKModel == YazarKasaModel.OlivettiMx975) 
			{
                connectionStatus = OlivettiMx975ConnectionIsOpen(this.OlivettiMx975);
			}
			else
			{
				if (YKModel == YazarKasaModel.OlivettiDRANOTRO990)
				{
					connectionStatus = OlivettiDRANOTRO990ConnectionIsOpen(this.OlivettiDRANOTRO990);
				}
				else
				{
					if (YKModel == YazarKasaModel.Profilo)
					{
						connectionStatus = ProfiloConnectionIsOpen(this.Profilo);    
					}
					else
					{
                        if (YKModel == YazarKasaModel.InterINPOS)
                        {
                            connectionStatus = InPosConnectionIsOpen(InterKasa);
                        }
                        else
                        {
                            if (YKModel == YazarKasaModel.IngenicoIDE280)
                            {
                                connectionStatus = IngenicoConnectionIsOpen(IngenicoKasa);
                            }
                        } 
					}
				}
			}
			return connectionStatus;
		}

        /// <summary>
        /// Only OlivettiDRANOTRO990 has a start step; for every other model this does nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AppStart()
		{
			if (YKModel == YazarKasaModel.OlivettiDRANOTRO990)
			{
                OlivettiDRANOTRO990StartApp(this.OlivettiDRANOTRO990);
				return;
			}
		}

        /// <summary>
        /// Returns the helper's integer result unchanged; its meaning depends on each device
        /// helper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int YazarKasaBaglantiKapat()
		{
            if (YKModel == YazarKasaModel.OlivettiMx975)
			{
                return OlivettiMx975CloseConnection(this.OlivettiMx975);  
			}
			else
			{
				if (YKModel == YazarKasaModel.OlivettiDRANOTRO990)
				{
					return OlivettiDRANOTRO990CloseConnection(this.OlivettiDRANOTRO990);   
				}
				else
				{
					if (YKModel == YazarKasaModel.Profilo)
					{
						return ProfiloCloseConnection(this.Profilo);
					}
					else
					{
						if (YKModel == YazarKasaModel.HuginFt202)
						{
							return HuginCloseConnection(this.HuginKasa);
						}
						else
						{
							if (YKModel == YazarKasaModel.InterINPOS)
							{
								return InPosCloseConnection(InterKasa);
							}
							else
							{
                                if (YKModel == YazarKasaModel.IngenicoIDE280)
                                {
                                    return IngenicoCloseConnection(IngenicoKasa);
                                }
							}
						}
					}
				} 
			}
			// Reached only when YKModel matches none of the six supported models.
			return -1;
		}

        /// <summary>
        /// Key blocking exists only for InterINPOS; on other models this call does nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BlockEcrKeys()
		{
			if (YKModel == YazarKasaModel.InterINPOS)
			{
                InPosBlockEcrKeys(InterKasa);
				return;
			}
			
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UnblockEcrKeys()
		{
			if (YKModel == YazarKasaModel.InterINPOS)
			{
                InPosUnblockEcrKeys(InterKasa);
				return;
			}
			
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool KeyBlockStatus()
		{

			if (YKModel == YazarKasaModel.InterINPOS)
			{
                return InPosKeyBlockStatus(InterKasa);
			}
			// Models other than InterINPOS cannot report a block state, so they always get true.
			return true;
		}

        /// <summary>
        /// Asks the device for a document identified by Z number and receipt number.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool YazarKasaBelgeIste(string ZNo, string FisNo)
		{
			if (YKModel == YazarKasaModel.OlivettiMx975)
			{
				return OlivettiMx975RequestDocument(this.OlivettiMx975, ZNo, FisNo);
			}
			if (YKModel == YazarKasaModel.HuginFt202)
			{
				return HuginRequestDocument(this.HuginKasa, ZNo, FisNo);
			}
			if (YKModel == YazarKasaModel.InterINPOS)
			{
				return InPosRequestDocument(InterKasa, ZNo, FisNo);
			}
            if (YKModel == YazarKasaModel.IngenicoIDE280)
            {
                return IngenicoRequestDocument(IngenicoKasa, ZNo, FisNo);
            }

			// OlivettiDRANOTRO990, Profilo and any unmatched model skip the device and report
			// true.
			return true;
		}

        /// <summary>
        /// Reports cash received to the device; the amount goes to the helper unchanged as a
        /// double. Unmatched models get -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int YazarKasaParaAldi(double Tutar)
		{
			if (YKModel == YazarKasaModel.OlivettiMx975)
			{
				return OlivettiMx975ReceiveCash(this.OlivettiMx975, Tutar);
			}
			if (YKModel == YazarKasaModel.OlivettiDRANOTRO990)
			{
				return OlivettiDRANOTRO990ReceiveCash(this.OlivettiDRANOTRO990, Tutar);
			}
			if (YKModel == YazarKasaModel.Profilo)
			{
				return ProfiloReceiveCash(this.Profilo, Tutar);
			}
			if (YKModel == YazarKasaModel.HuginFt202)
			{
				return HuginReceiveCash(this.HuginKasa, Tutar);
			}
			if (YKModel == YazarKasaModel.InterINPOS)
			{
				return InPosReceiveCash(InterKasa, Tutar);
			}
            if (YKModel == YazarKasaModel.IngenicoIDE280)
            {
                return IngenicoReceiveCash(IngenicoKasa, Tutar);
            }


			return -1;
		}


        /// <summary>
        /// Same dispatch as YazarKasaParaAldi, but reports cash paid out through each model's
        /// GiveCash helper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int YazarKasaParaVerdi(double Tutar)
		{
			if (YKModel == YazarKasaModel.OlivettiMx975)
			{
				return OlivettiMx975GiveCash(this.OlivettiMx975, Tutar);
			}
			if (YKModel == YazarKasaModel.OlivettiDRANOTRO990)
			{
				return OlivettiDRANOTRO990GiveCash(this.OlivettiDRANOTRO990, Tutar);
			}
			if (YKModel == YazarKasaModel.Profilo)
			{
				return ProfiloGiveCash(this.Profilo, Tutar);
			}
			if (YKModel == YazarKasaModel.HuginFt202)
			{
				return HuginGiveCash(this.HuginKasa, Tutar);
			}
			if (YKModel == YazarKasaModel.InterINPOS)
			{
				return InPosGiveCash(InterKasa, Tutar);
			}
            if (YKModel == YazarKasaModel.IngenicoIDE280)
            {
                return IngenicoGiveCash(IngenicoKasa, Tutar);
            }

			// As in the other integer-returning dispatchers, -1 marks a model with no matching
			// branch.
			return -1;
		}

	}
}
