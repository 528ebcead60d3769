namespace WelroBex {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceTranslationModel {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceTranslationModel() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager memorizzata nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WelroBex.ResourceTranslationModel", typeof(ResourceTranslationModel).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Abilita drive.
        /// </summary>
        internal static string AbilitaDrive {
            get {
                return ResourceManager.GetString("AbilitaDrive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Abilita drive file .il.
        /// </summary>
        internal static string AbilitaIlDrive {
            get {
                return ResourceManager.GetString("AbilitaIlDrive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Abilitazione gear.
        /// </summary>
        internal static string AbilitazioneGear {
            get {
                return ResourceManager.GetString("AbilitazioneGear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Abort.
        /// </summary>
        internal static string Abort {
            get {
                return ResourceManager.GetString("Abort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Accelerazione [RPS^2].
        /// </summary>
        internal static string AccelAzzeramento {
            get {
                return ResourceManager.GetString("AccelAzzeramento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Accelerazione.
        /// </summary>
        internal static string Accelerazione {
            get {
                return ResourceManager.GetString("Accelerazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Legge comandi modalità smart.
        /// </summary>
        internal static string AggiornamentoComandi {
            get {
                return ResourceManager.GetString("AggiornamentoComandi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Allarme inseguimento in modalità smart con Slave 1.
        /// </summary>
        internal static string AllarmeInseguimentoSlave1 {
            get {
                return ResourceManager.GetString("AllarmeInseguimentoSlave1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tentativo di abilitazione in modalità Smart MODE con asse Slave 1 in esercizio.
        ///Effettuare un STOP prima di modificare il modo di lavoro..
        /// </summary>
        internal static string AllarmeInseguimentoSlave1_Descrizione {
            get {
                return ResourceManager.GetString("AllarmeInseguimentoSlave1_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Allarme inseguimento in modalità smart con Slave 2.
        /// </summary>
        internal static string AllarmeInseguimentoSlave2 {
            get {
                return ResourceManager.GetString("AllarmeInseguimentoSlave2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tentativo di abilitazione in modalità Smart MODE con asse Slave 2 in esercizio.
        ///Effettuare un STOP prima di modificare il modo di lavoro.
        /// </summary>
        internal static string AllarmeInseguimentoSlave2_Descrizione {
            get {
                return ResourceManager.GetString("AllarmeInseguimentoSlave2_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Alimentazione VLogic sotto sotto soglia.
        /// </summary>
        internal static string AllarmeSottotensioneVLogic {
            get {
                return ResourceManager.GetString("AllarmeSottotensioneVLogic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Allarme di sottotensione alimentazione ingressi digitali e/o regolazione ventole di raffreddamanto del driver (se presenti).
        /// </summary>
        internal static string AllarmeSottotensioneVLogic_Descrizione {
            get {
                return ResourceManager.GetString("AllarmeSottotensioneVLogic_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Allarme su asse collegato.
        /// </summary>
        internal static string AllarmeSuAsseCollegato {
            get {
                return ResourceManager.GetString("AllarmeSuAsseCollegato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Segnala che significativi valori delle variabili di stato del sistema non sono in sincronia fra gli elementi che compongono l&apos;asse logico così come previsto nel suo stato di errore.
        ///Nei modi di lavoro con più elementi collegati questo allarme viene segnalato su tutti gli elementi.
        ///Nei modi di lavoro interpolati può essere segnalato anche insieme ad altri allarmi.
        /// </summary>
        internal static string AllarmeSuAsseCollegato_Descrizione {
            get {
                return ResourceManager.GetString("AllarmeSuAsseCollegato_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Anello aperto controllo di posizione – encoder incrementale.
        /// </summary>
        internal static string AnelloApertoPosizione {
            get {
                return ResourceManager.GetString("AnelloApertoPosizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Anello aperto controllo di PWM.
        /// </summary>
        internal static string AnelloApertoPWM {
            get {
                return ResourceManager.GetString("AnelloApertoPWM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Anello aperto controllo di posizione, posizione indipendente dall’encoder motore.
        /// </summary>
        internal static string AnelloApertoStepEDirezione {
            get {
                return ResourceManager.GetString("AnelloApertoStepEDirezione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Anello aperto controllo di velocità – encoder incrementale.
        /// </summary>
        internal static string AnelloApertoVelocità {
            get {
                return ResourceManager.GetString("AnelloApertoVelocità", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Anello chiuso controllo di posizione - encoder incrementale sul motore e tachimetrica.
        /// </summary>
        internal static string AnelloChiusoConTachimetrica {
            get {
                return ResourceManager.GetString("AnelloChiusoConTachimetrica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Anello chiuso controllo di coppia.
        /// </summary>
        internal static string AnelloChiusoControlloDiCoppia {
            get {
                return ResourceManager.GetString("AnelloChiusoControlloDiCoppia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Anello chiuso controllo di posizione - encoder assoluto in armatura.
        /// </summary>
        internal static string AnelloChiusoInArmatura {
            get {
                return ResourceManager.GetString("AnelloChiusoInArmatura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Anello chiuso controllo di posizione - encoder incrementale esterno.
        /// </summary>
        internal static string AnelloChiusoPosizione {
            get {
                return ResourceManager.GetString("AnelloChiusoPosizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Anello chiuso controllo di velocità - encoder incrementale.
        /// </summary>
        internal static string AnelloChiusoVelocità {
            get {
                return ResourceManager.GetString("AnelloChiusoVelocità", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Direzione e step possono essere impostati utilizzando opportunamente gli ingressi digitali remoti..
        /// </summary>
        internal static string AnelloStepEDirezione {
            get {
                return ResourceManager.GetString("AnelloStepEDirezione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Anomalia encoder in anello chiuso.
        /// </summary>
        internal static string AnomaliaEncoder {
            get {
                return ResourceManager.GetString("AnomaliaEncoder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sintomo generico di anomalie hardware / firmware dell’encoder motore: non viene ricevuto il segnale di sincronismo seriale dall’encoder.
        /// In controllo in closed loop su encoder motore la fase è rilevante l’ulteriore controllo sulla qualità del segnale di sincronismo seriale fornito dall’encoder Hengstler tramite verifica del parametro SincEncoderQualityLimit
        /// L’anomalia viene segnalata anche nei modi di lavoro closed loop su encoder esterno o close loop su encoder in armatura riferito al fatto che il segnale di sincronismo seriale di tali encoder è utilizzato per il controllo in corrente se è indicato Encoder Digital TAMAGAWA (High Resolution) o Nikon Hengstler Serial per AGM51 / AGM73 Inoltre in questi modi di lavoro l’anomalia può anche essere generata dall’indisponibilità del segnale.
        /// On - Line da parte dell’encoder AB e I sottodimensionato rispetto al motore in uso.
        /// Nel Primo caso le anomalie hardware / firmware dell’encoder motore possono riguardare
        ///                                             Encoder Hengstler spenti (alimentazione 5 V assente)
        ///                                                          Connessioni del cavo di segnale ed alimentazione fra drive ed encoder non effettuate o incomplete,
        ///                                                          Encoder non funzionante.
        ///Inoltre se per l’encoder motore è settata una
        /// Risoluzione errata o una
        /// Larghezza d’impulso errata o un
        /// Tipo di encoder o collegamento encoder errato.
        /// </summary>
        internal static string AnomaliaEncoder_Descrizione {
            get {
                return ResourceManager.GetString("AnomaliaEncoder_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Anomalia uscita azionamento 1 sicura in uscita all’azionamento o uscita azionamento 2 sicura in uscita all’azionamento.
        /// </summary>
        internal static string AnomaliaOuputAzionamenoInSicurezza {
            get {
                return ResourceManager.GetString("AnomaliaOuputAzionamenoInSicurezza", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Segnala un problema di funzionamento di una delle uscite elettroniche che comandano lo shortcut del motore (corti inseriti sulle fasi) o che comandano l’attuatore di blocco di sicurezza del motore.
        /// </summary>
        internal static string AnomaliaOuputAzionamenoInSicurezza_Descrizione {
            get {
                return ResourceManager.GetString("AnomaliaOuputAzionamenoInSicurezza_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Anomalia STO ingressi incongruenti.
        /// </summary>
        internal static string AnomaliaSTOIngressiIncongruenti {
            get {
                return ResourceManager.GetString("AnomaliaSTOIngressiIncongruenti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Indica che un ingresso di sicurezza è andato alto in modo anomalo.
        /// </summary>
        internal static string AnomaliaSTOIngressiIncongruenti_Descrizione {
            get {
                return ResourceManager.GetString("AnomaliaSTOIngressiIncongruenti_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Anomalia STO test su SSPA fallito.
        /// </summary>
        internal static string AnomaliaSTOTestSuSSPAFallito {
            get {
                return ResourceManager.GetString("AnomaliaSTOTestSuSSPAFallito", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Anomalia individuata da test on-line per  la sicurezza funzionale interna all’azionamento finalizzata a verificare le uscite elettroniche  che comandano lo shortc.
        /// </summary>
        internal static string AnomaliaSTOTestSuSSPAFallito_Descrizione {
            get {
                return ResourceManager.GetString("AnomaliaSTOTestSuSSPAFallito_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Anomalia STO test su SSPB fallito.
        /// </summary>
        internal static string AnomaliaSTOTestSuSSPBFallito {
            get {
                return ResourceManager.GetString("AnomaliaSTOTestSuSSPBFallito", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Anomalia individuata da test on-line per la sicurezza funzionale interna all’azionamento finalizzata a verificare le uscite elettroniche che comandano l’attuat.
        /// </summary>
        internal static string AnomaliaSTOTestSuSSPBFallito_Descrizione {
            get {
                return ResourceManager.GetString("AnomaliaSTOTestSuSSPBFallito_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Asse Master.
        /// </summary>
        internal static string AsseMaster {
            get {
                return ResourceManager.GetString("AsseMaster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a avanti su Bottom limit switch.
        /// </summary>
        internal static string AvantiSuBLS {
            get {
                return ResourceManager.GetString("AvantiSuBLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a avanti su BLS & ETOP.
        /// </summary>
        internal static string AvantiSuBLSETOP {
            get {
                return ResourceManager.GetString("AvantiSuBLSETOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a avanti su Front limit switch.
        /// </summary>
        internal static string AvantiSuFLS {
            get {
                return ResourceManager.GetString("AvantiSuFLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a avanti su FLS & ETOP.
        /// </summary>
        internal static string AvantiSuFLSETOP {
            get {
                return ResourceManager.GetString("AvantiSuFLSETOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a avanti su Top limit switch.
        /// </summary>
        internal static string AvantiSuTOP {
            get {
                return ResourceManager.GetString("AvantiSuTOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a  Homing.
        /// </summary>
        internal static string Azzeramento {
            get {
                return ResourceManager.GetString("Azzeramento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ballerino.
        /// </summary>
        internal static string Ballerino100 {
            get {
                return ResourceManager.GetString("Ballerino100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a EventStop.
        /// </summary>
        internal static string BitEventStop {
            get {
                return ResourceManager.GetString("BitEventStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 
        ///Cam.
        /// </summary>
        internal static string CAM {
            get {
                return ResourceManager.GetString("CAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a StartStopAHoming.
        /// </summary>
        internal static string CAMStartStop {
            get {
                return ResourceManager.GetString("CAMStartStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Caricamento Registri e Modo controllo.
        /// </summary>
        internal static string CaricaRegistriEModoControllo {
            get {
                return ResourceManager.GetString("CaricaRegistriEModoControllo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Corrente Attuale [mA].
        /// </summary>
        internal static string CorrenteAttualeMA {
            get {
                return ResourceManager.GetString("CorrenteAttualeMA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Corrente Fase A [mA].
        /// </summary>
        internal static string CorrenteFaseA {
            get {
                return ResourceManager.GetString("CorrenteFaseA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Corrente Fase B [mA].
        /// </summary>
        internal static string CorrenteFaseB {
            get {
                return ResourceManager.GetString("CorrenteFaseB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Corrente richiesta.
        /// </summary>
        internal static string CorrenteRichiesta {
            get {
                return ResourceManager.GetString("CorrenteRichiesta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Decelerazione.
        /// </summary>
        internal static string Decelerazione {
            get {
                return ResourceManager.GetString("Decelerazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Default.
        /// </summary>
        internal static string Default {
            get {
                return ResourceManager.GetString("Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Disabilitazione drive.
        /// </summary>
        internal static string DisabilitazioneDrive {
            get {
                return ResourceManager.GetString("DisabilitazioneDrive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a EncoderEsternoCount [count].
        /// </summary>
        internal static string EncoderEsternoCount {
            get {
                return ResourceManager.GetString("EncoderEsternoCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Allarme inseguimento durante smart Mode o anello chiuso con encoder esterno invertito.
        /// </summary>
        internal static string EncoderInvertitoInSmartModeOClosedLoop {
            get {
                return ResourceManager.GetString("EncoderInvertitoInSmartModeOClosedLoop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Allarme rilevabile quando si tenta di portare in Smart Mode  oppure in Closed Loop su encoder esterno un drive collegato ad un encoder esterno il cui verso di conteggio è invertito rispetto a quello richiesto dalla polarità
        /// del segnale Direzione di riferimento configurato dal parametro BitDirStep.
        ///Anche in modalità Jog la rotazione dell’encoder esterno nel verso sbagliato in Smart Mode segnala questo allarme.
        /// </summary>
        internal static string EncoderInvertitoInSmartModeOClosedLoop_Descrizione {
            get {
                return ResourceManager.GetString("EncoderInvertitoInSmartModeOClosedLoop_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a EncoderMotoreCount [count].
        /// </summary>
        internal static string EncoderMotoreCount {
            get {
                return ResourceManager.GetString("EncoderMotoreCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore di inseguimento.
        /// </summary>
        internal static string ErroreDiInseguimento {
            get {
                return ResourceManager.GetString("ErroreDiInseguimento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Segnala che nel corso di un movimento è stato individuato uno scostamento fra la posizione di riferimento calcolata in base all’andamento imposto nella movimentazione e la posizione reale calcolata in base al segnale dell’encoder motore letto dal drive superiore ad un valore impostabilecome registro del drive.
        /// </summary>
        internal static string ErroreDiInseguimento_Descrizione {
            get {
                return ResourceManager.GetString("ErroreDiInseguimento_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore di posizione oltre soglia.
        /// </summary>
        internal static string ErroreDiPosizione {
            get {
                return ResourceManager.GetString("ErroreDiPosizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Segnala che nel corso di un movimento è stato individuato uno scostamento fra la posizione attuale riferita all’encoder di posizione e quella riferita all’encoder motore superiore ad un valore impostatocome registro del drive.
        ///L’allarme viene segnalato in anello chiuso su encoder esterno o su encoder in armatura.
        /// </summary>
        internal static string ErroreDiPosizione_Descrizione {
            get {
                return ResourceManager.GetString("ErroreDiPosizione_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore fasatura Encoder Motore.
        /// </summary>
        internal static string ErroreFasaturaEncoderMotore {
            get {
                return ResourceManager.GetString("ErroreFasaturaEncoderMotore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Si verifica nei modi di lavoro closed loop o smart mode nei quali l’encoder incrementale è usato direttamente in anello chiuso oppure come riferimento di ingresso. In controllo in anello chiuso a basse velocità il controllo di coppia (di corrente) dell’azionamento è di tipo sinusoidale in flusso di campo e coppia. Per tale controllo è importante conoscere la conoscere la quota del rotore.
        /// La fasatura viene eseguita durante il processo di inizializzazione e consiste nella generazione di un vettore di corrente di magnitudo costante controllato di tipo sinusoidale e nella determinazione della quota iniziale grezza del rotore tramite il segnale dell’encoder assoluto seriale sull’albero motore di tipo Nikon.
        /// Se l’assetto del motore non si modifica durante e dopo il processo di inizializzazione nessun ulteriore processo di riallineamento viene attivato.
        /// Comunque l’ingenuità del modello hardware richiede il riallineamento ciclico periodico di verifica e correzione della quota rotore al fine di mantenere un allineamento accurato con il vettore di corrente.
        /// Il riallineamento  ciclico viene effettuato agendo sul segnale di anticipo sincrono di quota dell’encoder seriale Nikon tramite l’impostazione del terzo di 32 settori (con riferimento ai 3 segnali sinusoidali virtuali prodotti dall’encoder incrementale) (ugualmente distribuiti rispetto alla circonferenza dell’encoder) nel quale è individuato il campione di quota richiesto dal verificarsi simultaneo del trigger a / b / i dell’encoder con il sincronismo seriale dell’encoder Nikon e confrontandolo con quello di riferimento.
        /// I settori andati in overflow rispetto a quello rispetto a quello di segnalazione del trigger simultaneo per spostamenti dell’albero inferiori al settore di 360° / 32 = 11.25° in un sistema sincrono generano sequenze numeriche non continue che lanciano l’allarme.
        /// </summary>
        internal static string ErroreFasaturaEncoderMotore_Descrizione {
            get {
                return ResourceManager.GetString("ErroreFasaturaEncoderMotore_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore homing.
        /// </summary>
        internal static string ErroreHoming {
            get {
                return ResourceManager.GetString("ErroreHoming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Esegui il programma.
        /// </summary>
        internal static string EseguiIlProgramma {
            get {
                return ResourceManager.GetString("EseguiIlProgramma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Arresto esterno tramite azione EOP.
        /// </summary>
        internal static string EventStop {
            get {
                return ResourceManager.GetString("EventStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fase A disconnessa a motore in movimento.
        /// </summary>
        internal static string FaseADisconnessa {
            get {
                return ResourceManager.GetString("FaseADisconnessa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Allarme generato se durante la target di posizione la fase A resta scollegata (es. conduttore rotto) per un tempo superiore a quello impostato  tramite il parametro PhaseALost.
        /// </summary>
        internal static string FaseADisconnessa_Descrizione {
            get {
                return ResourceManager.GetString("FaseADisconnessa_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fase B disconnessa a motore in movimento.
        /// </summary>
        internal static string FaseBDisconnessa {
            get {
                return ResourceManager.GetString("FaseBDisconnessa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Allarme generato se durante la target di posizione la fase B resta scollegata (es. conduttore rotto)per un tempo superiore a quello impostato  tramite il parametro PhaseBLost.
        /// </summary>
        internal static string FaseBDisconnessa_Descrizione {
            get {
                return ResourceManager.GetString("FaseBDisconnessa_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fieldbus.
        /// </summary>
        internal static string Fieldbus {
            get {
                return ResourceManager.GetString("Fieldbus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Gantry.
        /// </summary>
        internal static string GantryMode {
            get {
                return ResourceManager.GetString("GantryMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile terminare Homing con successo.
        /// </summary>
        internal static string HomingError_Descrizione {
            get {
                return ResourceManager.GetString("HomingError_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a I2T Silicon.
        /// </summary>
        internal static string I2T {
            get {
                return ResourceManager.GetString("I2T", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Allarme I2T.
        /// </summary>
        internal static string I2T_Descrizione {
            get {
                return ResourceManager.GetString("I2T_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impulso.
        /// </summary>
        internal static string Impulso {
            get {
                return ResourceManager.GetString("Impulso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a In battuta avanti.
        /// </summary>
        internal static string InBattutaAvanti {
            get {
                return ResourceManager.GetString("InBattutaAvanti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a In battuta avanti misura asse.
        /// </summary>
        internal static string InBattutaAvantiMisuraAsse {
            get {
                return ResourceManager.GetString("InBattutaAvantiMisuraAsse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a In battuta avanti TOP.
        /// </summary>
        internal static string InBattutaAvantiTOP {
            get {
                return ResourceManager.GetString("InBattutaAvantiTOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a In battuta indietro.
        /// </summary>
        internal static string InBattutaIndietro {
            get {
                return ResourceManager.GetString("InBattutaIndietro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a In battuta indietro.
        /// </summary>
        internal static string InBattutaIndietroMisuraAsse {
            get {
                return ResourceManager.GetString("InBattutaIndietroMisuraAsse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a In battuta indietro TOP.
        /// </summary>
        internal static string InBattutaIndietroTOP {
            get {
                return ResourceManager.GetString("InBattutaIndietroTOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a indietro su Bottom limit switch.
        /// </summary>
        internal static string IndietroSuBLS {
            get {
                return ResourceManager.GetString("IndietroSuBLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a indietro su BLS & ETOP.
        /// </summary>
        internal static string IndietroSuBLSETOP {
            get {
                return ResourceManager.GetString("IndietroSuBLSETOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a indietro su Front limit switch.
        /// </summary>
        internal static string IndietroSuFLS {
            get {
                return ResourceManager.GetString("IndietroSuFLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a indietro su FLS & ETOP.
        /// </summary>
        internal static string IndietroSuFLSETOP {
            get {
                return ResourceManager.GetString("IndietroSuFLSETOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a indietro su Top limit switch.
        /// </summary>
        internal static string IndietroSuTOP {
            get {
                return ResourceManager.GetString("IndietroSuTOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ingressi Digitali.
        /// </summary>
        internal static string IngressiDigitali {
            get {
                return ResourceManager.GetString("IngressiDigitali", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Invalido.
        /// </summary>
        internal static string Invalido {
            get {
                return ResourceManager.GetString("Invalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a JOG-.
        /// </summary>
        internal static string JOGNegativo {
            get {
                return ResourceManager.GetString("JOGNegativo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a JOG+.
        /// </summary>
        internal static string JOGPositivo {
            get {
                return ResourceManager.GetString("JOGPositivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mancanza segnale di sincronismo su CANopen o EtherCAT.
        /// </summary>
        internal static string MancanzaSyncCANopenOEtherCAT {
            get {
                return ResourceManager.GetString("MancanzaSyncCANopenOEtherCAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Controllo di sincronismo del drive tramite reti locali tipo CANopen o EtherCAT.
        ///Il controllo di sincronismo deve essere abilitato durante la modalità real time ed indica la ricambio in modiche omogenee dei riferimenti di velocità e/o coppia del drive.
        ///Nella modalità Smart Mode il controllo del sincronismo serve nei casi nei quali il drive funziona da Slave e riceve dal Master gli aggiornamenti dei riferimenti tramite il bus.
        ///Alcuni drive che implementano la modalità real time possono trovarsi a funzionare in modalità basso livello oppure location (questi modi di lavoro non richiedono la sincronizzazione dei riferimenti tramite bus)
        ///..
        /// </summary>
        internal static string MancanzaSyncCANopenOEtherCAT_Descrizione {
            get {
                return ResourceManager.GetString("MancanzaSyncCANopenOEtherCAT_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Modalità CAM Step e direzione.
        /// </summary>
        internal static string ModalitàCammaStepDir {
            get {
                return ResourceManager.GetString("ModalitàCammaStepDir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a ModBus.
        /// </summary>
        internal static string ModBus {
            get {
                return ResourceManager.GetString("ModBus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Posizione.
        /// </summary>
        internal static string ModoSmartPosizione {
            get {
                return ResourceManager.GetString("ModoSmartPosizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Step e direzione.
        /// </summary>
        internal static string ModoSmartStepEDirezione {
            get {
                return ResourceManager.GetString("ModoSmartStepEDirezione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Velocità.
        /// </summary>
        internal static string ModoSmartVelocità {
            get {
                return ResourceManager.GetString("ModoSmartVelocità", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Rapido Absolute.
        /// </summary>
        internal static string MovimentoAsssoluto {
            get {
                return ResourceManager.GetString("MovimentoAsssoluto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Rapido Relative.
        /// </summary>
        internal static string MovimentoRelativo {
            get {
                return ResourceManager.GetString("MovimentoRelativo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessuna.
        /// </summary>
        internal static string Nessuna {
            get {
                return ResourceManager.GetString("Nessuna", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessuno.
        /// </summary>
        internal static string Nessuno {
            get {
                return ResourceManager.GetString("Nessuno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non configurato.
        /// </summary>
        internal static string NonConfigurato {
            get {
                return ResourceManager.GetString("NonConfigurato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non definito.
        /// </summary>
        internal static string NonDefinito {
            get {
                return ResourceManager.GetString("NonDefinito", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sovraccarico HW.
        /// </summary>
        internal static string OvercurrentHW {
            get {
                return ResourceManager.GetString("OvercurrentHW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sovraccarico HW.
        /// </summary>
        internal static string OvercurrentHW_Descrizione {
            get {
                return ResourceManager.GetString("OvercurrentHW_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sovraccarico SW.
        /// </summary>
        internal static string OvercurrentSW {
            get {
                return ResourceManager.GetString("OvercurrentSW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Visualizza lo stato dell’allarme relativo a sovraccarco di corrente rilevato dal software del drive DNAEN.
        /// </summary>
        internal static string OvercurrentSW_Descrizione {
            get {
                return ResourceManager.GetString("OvercurrentSW_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Overload uscite digitali.
        /// </summary>
        internal static string OverloadDigitalOutput {
            get {
                return ResourceManager.GetString("OverloadDigitalOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Overload uscite digitali.
        /// </summary>
        internal static string OverloadDigitalOutput_Descrizione {
            get {
                return ResourceManager.GetString("OverloadDigitalOutput_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Posizione.
        /// </summary>
        internal static string Posizione {
            get {
                return ResourceManager.GetString("Posizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Posizione Attuale [steps].
        /// </summary>
        internal static string PosizioneAttualeSteps {
            get {
                return ResourceManager.GetString("PosizioneAttualeSteps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Profilo.
        /// </summary>
        internal static string Profilo {
            get {
                return ResourceManager.GetString("Profilo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Task.
        /// </summary>
        internal static string ProgrammaInterno {
            get {
                return ResourceManager.GetString("ProgrammaInterno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Quadrata.
        /// </summary>
        internal static string Quadrata {
            get {
                return ResourceManager.GetString("Quadrata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Allineamento Asse Slave con quota asse Master in modalità smart.
        /// </summary>
        internal static string RecuperoQuotaMotoreSmartMode {
            get {
                return ResourceManager.GetString("RecuperoQuotaMotoreSmartMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Riallineamento automatico asse smart mode.
        /// </summary>
        internal static string RiallineamentoQuoteSmartMode {
            get {
                return ResourceManager.GetString("RiallineamentoQuoteSmartMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Riservato.
        /// </summary>
        internal static string Riservato {
            get {
                return ResourceManager.GetString("Riservato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ritardo di ESTOP.
        /// </summary>
        internal static string RitardoDiESTOP {
            get {
                return ResourceManager.GetString("RitardoDiESTOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ritardo di STOP.
        /// </summary>
        internal static string RitardoDiSTOP {
            get {
                return ResourceManager.GetString("RitardoDiSTOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sconosciuto.
        /// </summary>
        internal static string Sconosciuto {
            get {
                return ResourceManager.GetString("Sconosciuto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sinosuidale.
        /// </summary>
        internal static string Sinosuidale {
            get {
                return ResourceManager.GetString("Sinosuidale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dispositivo SMIT.
        /// </summary>
        internal static string SmitDevice {
            get {
                return ResourceManager.GetString("SmitDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Modalità Smart.
        /// </summary>
        internal static string SmitMode {
            get {
                return ResourceManager.GetString("SmitMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sottotensione.
        /// </summary>
        internal static string Sottotensione {
            get {
                return ResourceManager.GetString("Sottotensione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Segnala Sottotensione sull’alimentazione motore.
        /// </summary>
        internal static string Sottotensione_Descrizione {
            get {
                return ResourceManager.GetString("Sottotensione_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sovratemperatura.
        /// </summary>
        internal static string Sovratemperatura {
            get {
                return ResourceManager.GetString("Sovratemperatura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Segnala Sovratemperatura circuiti di potenza unità.
        /// </summary>
        internal static string Sovratemperatura_Descrizione {
            get {
                return ResourceManager.GetString("Sovratemperatura_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sovratensione.
        /// </summary>
        internal static string Sovratensione {
            get {
                return ResourceManager.GetString("Sovratensione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Segnala Sovratensione sull’alimentazione motore.
        /// </summary>
        internal static string Sovratensione_Descrizione {
            get {
                return ResourceManager.GetString("Sovratensione_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Step di corrente.
        /// </summary>
        internal static string StepDiCorrente {
            get {
                return ResourceManager.GetString("StepDiCorrente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Stop.
        /// </summary>
        internal static string Stop {
            get {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Stop ritardato.
        /// </summary>
        internal static string StopRitardato {
            get {
                return ResourceManager.GetString("StopRitardato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sul posto senza movimenti.
        /// </summary>
        internal static string SulPostoSenzaMovimenti {
            get {
                return ResourceManager.GetString("SulPostoSenzaMovimenti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sul Posto su asse XCan  CANopenEE1.
        /// </summary>
        internal static string SulPostoXCAN1 {
            get {
                return ResourceManager.GetString("SulPostoXCAN1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sul Posto su XCan CANopenEE2.
        /// </summary>
        internal static string SulPostoXCAN2 {
            get {
                return ResourceManager.GetString("SulPostoXCAN2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Task.
        /// </summary>
        internal static string Task {
            get {
                return ResourceManager.GetString("Task", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Test su corrente di fase.
        /// </summary>
        internal static string TestCorrenteFasi {
            get {
                return ResourceManager.GetString("TestCorrenteFasi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Timeout posizionamento.
        /// </summary>
        internal static string TimeoutPosizionamento {
            get {
                return ResourceManager.GetString("TimeoutPosizionamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Timeout posizionamento.
        /// </summary>
        internal static string TimeoutPosizionamento_Descrizione {
            get {
                return ResourceManager.GetString("TimeoutPosizionamento_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Velocità.
        /// </summary>
        internal static string Velocità {
            get {
                return ResourceManager.GetString("Velocità", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Velocità Attuale [rps x 100].
        /// </summary>
        internal static string VelocitàAttualeRpsX100 {
            get {
                return ResourceManager.GetString("VelocitàAttualeRpsX100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Velocità [RPS].
        /// </summary>
        internal static string VelocitàAzzeramento {
            get {
                return ResourceManager.GetString("VelocitàAzzeramento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Windig.
        /// </summary>
        internal static string WindigMode {
            get {
                return ResourceManager.GetString("WindigMode", resourceCulture);
            }
        }
    }
}
