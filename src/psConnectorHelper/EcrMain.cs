/*
 * Drives a payment terminal from a Windows form. Each button, or the sale started when the window
 * is shown, picks a Tnx, and doTxn hands it to a worker task that opens a connection, sends the
 * request and waits for the reply. executeTxn rebuilds the shared config and connector only when
 * the form has flagged a change, opens the line, runs syncFlow and then closes again unless manual
 * connection mode keeps it open. syncFlow builds each request with createRequest, starts it
 * through posModule, polls the listener, writes a key=value status file next to the executable and
 * exits the application. Worker code reaches the controls through Invoke, while a separate task
 * polls the connector status into the log.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using psecrlibrary;
using System.Threading.Tasks;

namespace psConnectorHelper
{
    public partial class EcrMain : Form, OnUiMessage, OnDisconnectAcceptor
    {
        /// <summary>
        /// Transport chosen by the radio buttons. The default, TCP, holds until comButton's
        /// CheckedChanged handler runs.
        /// </summary>
        private enum Connection
        {
            TCP,
            COM
        };

        /// <summary>
        /// Read by createConnectorIfConfigUpdated to pick serial or socket settings. Only the two
        /// radio button handlers set it.
        /// </summary>
        private Connection connection;

        /// <summary>
        /// Mirrors the all argument of the latest doTxn. createRequest reads it to force a
        /// generated CRN for every request of a run-all.
        /// </summary>
        private bool runAllFlag = false;
        /// <summary>
        /// True when the command line gave a positive amount. A failed open then writes an ERROR
        /// status and exits instead of just returning.
        /// </summary>
        private bool launchedWithAmount = false;

        /// <summary>
        /// Shared by the UI thread (manual connect) and worker tasks. It is kept until the form
        /// flags a change or the active transport's host or COM name is null.
        /// </summary>
        private PSECRConfigCs config;
        private PSECRConnectorCs psEcrConnector;
        /// <summary>
        /// Created anew after each successful open. syncFlow needs it, so no transaction can start
        /// before one open has succeeded.
        /// </summary>
        private PosModuleCs posModule;
        /// <summary>
        /// Set by any connection-related text or radio change. configSaved clears it right after a
        /// new config is built.
        /// </summary>
        private bool bConfigChanged = false;
        /// <summary>
        /// True only between a successful open in manual mode and the next close whose cause is not
        /// onExit.
        /// </summary>
        private bool isManualConnected = false;

        /// <summary>
        /// Run-all sends these in declaration order, because syncFlow walks Enum.GetValues and the
        /// values rise in that order.
        /// </summary>
        enum Tnx
        {
            Sale,
            Void,
            Refund,
            Balance,
            Preauth,
            Completion,
            PreauthVoid,
            Settle,
            Report,
            GetRecord,
            CardVerify,
            Logon,
            Test,
            Ping,
            Update,
            SaleCash,
            MenuNavigator
        };

        /// <summary>
        /// Only onExit changes what closeConnection does. The other causes behave alike and just
        /// name the reason at the call site.
        /// </summary>
        enum ConnectionCloseCause
        {
            AutoEachTransaction,
            Manual,
            Remote,
            onExit,
            configChanged,
            configIncorrect,
            switchOutManualConnection
        };
        /// <summary>
        /// Holds the endless status poller started in the constructor. It is never awaited.
        /// </summary>
        private Task connectionTask;

        /// <summary>
        /// Folder of the running assembly. The status file is deleted from it at start and written
        /// to it after each transaction.
        /// </summary>
        private String AppPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        private String StatusFileName = "psConnectorHelper.out";
        /// <summary>
        /// Outer loop count of syncFlow, kept in step with txnRepeatBox. Above 1 it also locks the
        /// CRN box and forces generated CRNs.
        /// </summary>
        private int txnRepeat = 1;

        /// <summary>
        /// Reads amount=, com= and baud= from the command line, fixes the form to a COM connection
        /// and starts a sale at once. The helper then exits from syncFlow when the run ends, or,
        /// launched with an amount, from executeTxn when the line cannot be opened.
        /// </summary>
        public EcrMain(String[] args)
        {
            InitializeComponent();

            // Unchecking tcpButton raises nothing, since it starts unchecked. Checking comButton
            // raises comButton_CheckedChanged, and that handler is what sets connection to COM.
            tcpButton.Checked = false;
            comButton.Checked = true;

            // Absent arguments leave 0, 0 and 115200. A failed TryParse writes 0, so baud=abc
            // yields speed 0, not 115200.
            decimal tmpAmount = 0;
            Int32 tmpCom = 0;
            Int32 tmpBaud = 115200;
            for (Int32 i = 0; i < args.Length; i++)
            {
                // Lower-casing makes the keys case-insensitive. For example, 'Amount=1000' becomes
                // 'amount=1000', and removing the prefix leaves 1000.
                string tmpArg = args[i].ToLower();
                if (tmpArg.Contains("amount="))
                {
                    decimal.TryParse(tmpArg.Replace("amount=", ""), out tmpAmount);
                }
                if (tmpArg.Contains("com="))
                {
                    Int32.TryParse(tmpArg.Replace("com=", ""), out tmpCom);
                }
                if (tmpArg.Contains("baud="))
                {
                    Int32.TryParse(tmpArg.Replace("baud=", ""), out tmpBaud);
                }
            }

            // Only a positive amount hides the window. An amount of 0 or less leaves the window
            // normal and launchedWithAmount false.
            if (tmpAmount>0) WindowState = FormWindowState.Minimized;
            launchedWithAmount = tmpAmount > 0;

            // Removes the previous run's result, so an old file cannot be read as the outcome of
            // this run.
            if (File.Exists(AppPath+@"\"+StatusFileName)) File.Delete(AppPath + @"\" + StatusFileName);

            comButton.Checked = true;
            // No com= argument gives COM0. These values reach the connector only when
            // createConnectorIfConfigUpdated reads the boxes again on the worker.
            comBox.Text = String.Format("COM{0}", tmpCom.ToString());
            comBox.Enabled = false;
            speedBox.Text = tmpBaud.ToString();
            speedBox.Enabled = false;
            dataBitsBox.Text = "8";
            parityBox.Text = "N";
            stopBitsBox.Text = "1";
            // createRequest parses this with Int32.Parse. A whole amount such as 1000 passes
            // through, while a fractional one fails and the box is reset to 50. The status file
            // divides the amount by 100, so 1000 is reported as Suma=10.
            amountBox.Text = tmpAmount.ToString();
            amountBox.Enabled = false;
            tcpButton.Enabled = false;
            ipBox.Enabled = false;
            portBox.Enabled = false;
            this.groupBoxKeepAlive.Visible = false;


            /**
             * connectionTask will initiate listening for connection status messages
             * If any.
             * For example: "Connection closed", "Connection opened", "Connected".
             *
             */

            connectionTask = Task.Run(() =>
            {
                // Loops for the life of the process; see connectionStatus.
                connectionStatus();
            });

            // Starts the sale from the constructor, once the window is shown. Everything after
            // this point runs on a worker task, which writes to the log through Invoke: under Mono
            // that marshals only once the controls' handles exist.
            Shown += (sender, e) => doTxn(Tnx.Sale);
        }

        private void saleButton_Click(object sender, EventArgs e)
        {
            doTxn(Tnx.Sale);
        }

        private void voidButton_Click(object sender, EventArgs e)
        {
            doTxn(Tnx.Void);
        }

        /// <summary>
        /// Single transaction from a button. Only runAll_Click asks for the whole list.
        /// </summary>
        private void doTxn(Tnx tnx)
        {
            doTxn(tnx, false);
        }
        private void doTxn(Tnx tnx, bool all)
        {
            // Stored before the worker starts, so that createRequest, running on that worker, sees
            // the same mode.
            runAllFlag = all;
            output.AppendText(all ? "All\n" : (tnx.ToString() + "\n"));
            // The controls stay off until the continuation turns them back on, so no second
            // transaction can be started from them while one is running.
            setButtonsEnabled(false);

            // ContinueWith fires whether executeTxn returns or throws, so the controls come back
            // either way. The continuation does not look at the task's fault.
            Task.Run(() =>
            {
                executeTxn(tnx, all);
            }).ContinueWith(task =>
            {
                onTnxFinish();
            });
        }


        private void setButtonsEnabled(bool isEnabled)
        {
            // The chained assignment gives every listed control the same value. cardVerifyButton
            // appears twice, which has no extra effect.
            runAll.Enabled =
            cardVerifyButton.Enabled =
            saleButton.Enabled =
            voidButton.Enabled =
            refundButton.Enabled =
            balanceButton.Enabled =
            preauthButton.Enabled =
            completionButton.Enabled =
            preauthvoidButton.Enabled =
            settleButton.Enabled =
            reportButton.Enabled =
            getrecordButton.Enabled =
            cardVerifyButton.Enabled =
            logonButton.Enabled =
            testButton.Enabled =
            pingButton.Enabled =
            amountBox.Enabled =
            currencyBox.Enabled =
            txnRepeatBox.Enabled =
            summaryButton.Enabled =
            detailedButton.Enabled =
            updateIpBox.Enabled =
            updatePortBox.Enabled =
            saleCashButton.Enabled =
            CB_Client.Enabled =
            cashbackBox.Enabled =
            checkBoxManualConnection.Enabled = isEnabled;


            // With more than one repeat the CRN box stays off even when the rest are re-enabled,
            // because createRequest then ignores it.
            crnBox.Enabled = txnRepeat > 1 ? false : isEnabled;
        }

        /// <summary>
        /// Runs on a pool thread after the worker, so the re-enable is marshalled to the UI thread.
        /// </summary>
        private void onTnxFinish()
        {
            // Any exception from Invoke is dropped, for example when the window is already gone
            // after syncFlow requested Application.Exit.
            try
            {
                this.Invoke(new InvokeDelegate(enableTnxButton));
            }
            catch (Exception) { }
        }

        public delegate void InvokeDelegate();

        private void enableTnxButton()
        {
            setButtonsEnabled(true);
        }

        public delegate void SetTextDelegate(TextBox tb, String text);

        /// <summary>
        /// Mostly called from worker tasks. On any parse failure the default is written back into
        /// the box through Invoke, so the screen shows the value that was used. For example, an
        /// empty speed box gives 115200 and then reads 115200.
        /// </summary>
        private int getInt(TextBox tb, int defVal)
        {
            try
            {
                return Int32.Parse(tb.Text);
            }
            catch
            {
                tb.Invoke(new SetTextDelegate(setTextToBox), tb, defVal.ToString());
                return defVal;
            }
        }

        /// <summary>
        /// Same fallback pattern for 64-bit values. It is used for the CRN.
        /// </summary>
        private long getLong(TextBox tb, long defVal)
        {
            try
            {
                return Int64.Parse(tb.Text);
            }
            catch
            {
                tb.Invoke(new SetTextDelegate(setTextToBox), tb, defVal.ToString());
                return defVal;
            }
        }





        /// <summary>
        /// Runs on a pool thread, and every UI change goes through Invoke.
        /// </summary>
        private void executeTxn(Tnx tnx, bool all)
        {
            output.Invoke(new DisplayTextInvokeDelegate(writeTextToDisplay), "Current directory: " + Environment.CurrentDirectory);
            // Automatic mode opens and closes the connection around each transaction. Manual mode
            // needs an earlier successful Connect.
            if (!checkBoxManualConnection.Checked)
            {
                createConnectorIfConfigUpdated();

                // Any non-zero open result, including -1 when there is no connector, aborts the
                // transaction before anything is sent. A helper that the program launched with an
                // amount then writes Status=ERROR and exits, so that its caller does not wait on it.
                if (0 != openConnection())
                {
                    if (launchedWithAmount)
                    {
                        using (StreamWriter f = new StreamWriter(Path.Combine(AppPath, StatusFileName)))
                        {
                            f.WriteLine("Status=ERROR");
                            f.WriteLine("IdTerminal=");
                            f.WriteLine("Suma=");
                        }
                        this.Invoke(new InvokeDelegate(Application.Exit));
                    }
                    return;
                }
            }
            else
            {
                // Returning here skips syncFlow, so no status file is written and the application
                // does not exit.
                if (!isManualConnected)
                {
                    output.Invoke(new DisplayTextInvokeDelegate(writeTextToDisplay), "ECR not connected yet. Please perform the connection");
                    return;
                }
                else
                {
                    /* disable the second disconnect button to avoid multiple close */
                    buttonManualDisconnect.Invoke(new setEnabledControl(setControlEnabled), buttonManualDisconnect, false);
                }
                
            }

            /* proceed the message sending */
            syncFlow(psEcrConnector, tnx, all);

            /* perform the connection close here if the conneciton mode is not manual */
            if (!checkBoxManualConnection.Checked)
            {
                // Closes after every automatic transaction, so the next one opens afresh with the
                // current keep-alive values.
                closeConnection(ConnectionCloseCause.AutoEachTransaction);
            }
            else
            {
                /* in case of the manual mode, enable the button for connection close */
                buttonManualDisconnect.Invoke(new setEnabledControl(setControlEnabled), buttonManualDisconnect, true);
            }
        }

        public delegate void DisplayTextInvokeDelegate(String text);

        /// <summary>
        /// Reuses the existing config and connector only when nothing was flagged and the active
        /// transport has its address. Otherwise it closes the old connector and builds both again
        /// from the boxes.
        /// </summary>
        private void createConnectorIfConfigUpdated()
        {
            // Passed unchanged into both config constructors.
            int protocol = 11;

            if(null != config)
            {
                if (bConfigChanged)
                {
                    // A flagged change also falls through to the second close below, so the old
                    // connector is closed twice before it is replaced.
                    closeConnection(ConnectionCloseCause.configChanged);
                }
                else
                {
                    // Example: with nothing flagged, COM mode and a non-null COM name, the method
                    // returns here and reuses both config and connector.
                    if ((Connection.COM == connection
                        && null != config.getComName())
                   || (Connection.TCP == connection
                       && null != config.getHost()))
                    {
                        return;
                    }
                }

                closeConnection(ConnectionCloseCause.configIncorrect);
            }

            if (Connection.COM == connection)
            {
                // Serial config. Each number falls back to its default, and rewrites its box, if
                // it does not parse. Parity text passes as typed.
                config = new PSECRConfigCs(
                    protocol,
                    comBox.Text,
                    getInt(speedBox, 115200),
                    getInt(dataBitsBox, 8),
                    parityBox.Text,
                    getInt(stopBitsBox, 1));
            }
            else
            {
                int tech;
                // Client mode maps to 1 and server mode to 0. The same checkbox also relabels the
                // manual buttons.
                if (CB_Client.Checked) {
                    tech = 1;
                }
                else
                {
                    tech = 0;
                }
                // The port falls back to 22000 when portBox does not parse, for example when it is
                // left empty.
                config = new PSECRConfigCs(
                    protocol,
                    ipBox.Text,
                    getInt(portBox, 22000),
                    tech);
            }

            // Cleared before the connector is built. Any change typed after this point marks the
            // next automatic run for a rebuild.
            configSaved();
            // The form is passed as the connector's sink, which lets the library reach writeText
            // and onDisconnect.
            psEcrConnector = new PSECRConnectorCs(config, this);
        }

        /// <summary>
        /// Sends every request of the run, records the outcome of each, then ends the application.
        /// The parameter shadows the runAllFlag field and carries the same value.
        /// </summary>
        private void syncFlow(PSECRConnectorCs psEcrConnector, Tnx tnx, bool runAllFlag)
        {
            int failCount = 0;
            int txnCount = 0;
            // Run-all sends all 17 Tnx values, Update and MenuNavigator included. Otherwise the
            // list holds just the chosen one.
            Tnx[] runList = runAllFlag ? (Tnx[])Enum.GetValues(typeof(Tnx)) : new Tnx[] { tnx };

            // A txnRepeat of 0 or less skips both loops, so no status file is written before the
            // exit.
            for (int j = 0; j < txnRepeat; j++)
            {
                for (int i = 0; i < runList.Length; i++)
                {
                    // Product of the 1-based repeat and list positions. For example, the second
                    // repeat and third entry give 2 * 3 = 6.
                    txnCount = (j + 1) * (i + 1);
                    output.Invoke(new DisplayTextInvokeDelegate(writeTextToDisplay), "Execute txn " + txnCount + ", number of fails " + failCount);
                    // The encoded container is logged through this form before it is sent.
                    var container = createRequest(runList[i])
                            .encode();
                    TLVContainerPrinting.printContainer(container, this);
                    // Each request gets a new listener, so done and extend flags never carry over
                    // from an earlier transaction.
                    TransactionResponseListner listner = new TransactionResponseListner(this);

                    // 0 means the request went out. Codes 3, 6 and 8 get their own log text, and
                    // any other non-zero code gets only the generic failure line.
                    int executeResult = posModule.start(container, listner);
                    if (executeResult == 0)
                    {
                        output.Invoke(new DisplayTextInvokeDelegate(writeTextToDisplay), "ECR command is successful");
                        output.Invoke(new DisplayTextInvokeDelegate(writeTextToDisplay), "ECR command response container is:");
                    }
                    else if (executeResult == 6)
                        output.Invoke(new DisplayTextInvokeDelegate(writeTextToDisplay), "Exception: tlv length error. executeResult " + executeResult);
                    else if (executeResult == 3)
                        output.Invoke(new DisplayTextInvokeDelegate(writeTextToDisplay), "Exception: port is not open. executeResult " + executeResult);
                    else if (executeResult == 8)
                        output.Invoke(new DisplayTextInvokeDelegate(writeTextToDisplay), "Exception: timeout. executeResult " + executeResult);

                    if (executeResult != 0)
                    {
                        output.Invoke(new DisplayTextInvokeDelegate(writeTextToDisplay), "Failed transaction");
                        failCount++;
                    }
                    else
                    {
                        int timeoutTimer = 60;// this condition is required for extended transactions like report
                        bool responseReceived = false;
                        // The body runs about once a second for timeoutTimer passes. Starting from
                        // 60 gives up to 60 checks, and an extend request to 30 gives 30 passes
                        // counting the current one.
                        do
                        {
                            if (listner.isRequest())
                            {
                                // An extend request replaces the remaining count rather than
                                // adding to it. A value of 1 or less ends the wait after this pass
                                // unless the reply is already in.
                                timeoutTimer = listner.getExtendTo();
                                listner.resetRequestReceived();
                                output.Invoke(new DisplayTextInvokeDelegate(writeTextToDisplay), "Extend TO request received " + timeoutTimer);
                            }
                            else
                            {
                                output.Invoke(new DisplayTextInvokeDelegate(writeTextToDisplay), "Waiting response from POS " + timeoutTimer);
                            }
                            // Checked after the extend handling in the same pass, so a reply that
                            // comes with an extend request is still caught.
                            if (listner.isTxnDone())
                            {
                                output.Invoke(new DisplayTextInvokeDelegate(writeTextToDisplay), "Transaction response received from POS");
                                responseReceived = true;
                                break;
                            }

                            System.Threading.Thread.Sleep(1000);
                        } while (--timeoutTimer > 0);

                        if (!responseReceived)
                        {
                            output.Invoke(new DisplayTextInvokeDelegate(writeTextToDisplay), "Transaction response WAS NOT received from POS in time");
                            failCount++;
                        }
                    }

                    // Approval depends on a start result of 0 and APROBAT in
                    // TLVContainerPrinting.Message. Anything else writes the short ERROR form.
                    // Each pass rewrites the file, so after repeats it holds the last
                    // transaction's outcome.
                    if (executeResult == 0 && TLVContainerPrinting.Message.ToUpper().Contains("APROBAT"))
                    {
                        // write status file
                        using (StreamWriter f = new StreamWriter(Path.Combine(AppPath,StatusFileName)))
                        {
                            f.WriteLine("Status=OK");
                            f.WriteLine("IdTerminal=" + TLVContainerPrinting.IdTerminal);
                            double dSum;
                            // The amount is divided by 100, so 1000 becomes Suma=10. Text that
                            // does not parse gives 0.
                            double.TryParse(amountBox.Text, out dSum);
                            f.WriteLine("Suma=" + (dSum / 100).ToString());
                            f.WriteLine("RaspunsTranzactie=APROBAT");
                            f.WriteLine("RaspunsText=" + TLVContainerPrinting.Status);
                            f.WriteLine("DataTranzactie=" + TLVContainerPrinting.DataTranzactie);
                            f.WriteLine("OraTranzactie=" + TLVContainerPrinting.OraTranzactie);
                            f.WriteLine("NrTranzactie=");
                            f.WriteLine("Rrn=" + TLVContainerPrinting.Rrn);
                            f.WriteLine("CodAutorizare=" + TLVContainerPrinting.CodAuth);
                            f.WriteLine("NrCard=" + TLVContainerPrinting.NrCard);
                            f.WriteLine("DetaliiSecuritate=");
                            f.WriteLine("Emitent=" + TLVContainerPrinting.CardIssuer);
                            f.WriteLine("Card=" + TLVContainerPrinting.NrCard);
                            f.WriteLine("StareClient=" + TLVContainerPrinting.DialogResult);
                            f.WriteLine("TipCard=" + TLVContainerPrinting.TipCard);
                            f.WriteLine("ICC AID=" + TLVContainerPrinting.IccAid);
                            f.WriteLine("TVR=");
                            f.WriteLine("TSI=");
                            f.WriteLine("NrBatch=" + TLVContainerPrinting.Batch);
                        }
                    } else
                    {
                        // write status file
                        using (StreamWriter f = new StreamWriter(Path.Combine(AppPath, StatusFileName)))
                        {
                            f.WriteLine("Status=ERROR");
                            f.WriteLine("IdTerminal=");
                            f.WriteLine("Suma=");
                        }
                    }
                }
            }

            // The final tally uses the last txnCount and the total number of failures.
            output.Invoke(new DisplayTextInvokeDelegate(writeTextToDisplay), "Execute txn " + txnCount + ", number of fails " + failCount);
            // The helper always closes itself after the run, whatever the outcome. The caller
            // reads the status file instead of an exit code. Exit runs on the UI thread, which
            // owns the windows that it disposes.
            this.Invoke(new InvokeDelegate(Application.Exit));
        }

        /// <summary>
        /// Current local time in ticks, so the values rise with time. Two calls within one clock
        /// step return the same value.
        /// </summary>
        private long getUniqueCrn()
        {
            return DateTime.Now.Ticks;
        }

        /// <summary>
        /// Reads the form's boxes on the worker. Each parse failure rewrites its box with the
        /// default through getInt.
        /// </summary>
        private BaseRequestCs createRequest(Tnx tnx)
        {
            BaseRequestCs rc;
            int amount = getInt(amountBox, 50);
            int cashback = getInt(cashbackBox, 0);
            // Run-all or repeats always use a generated CRN. Otherwise the box is used, and a box
            // that does not parse is filled with the generated value. getUniqueCrn is evaluated as
            // the fallback even when the box parses.
            long crn = runAllFlag || txnRepeat > 1 ? getUniqueCrn() : getLong(crnBox, getUniqueCrn());
            // The cast does not check range, so -1 becomes 4294967295.
            uint currency = (uint)getInt(currencyBox, 946);

            switch (tnx)
            {
                case Tnx.Sale:
                    rc = new SaleRequestCs(amount, crn, currency);
                    break;
                case Tnx.SaleCash:
                    rc = new SaleCashRequestCs(amount, cashback, crn, currency);
                    break;
                case Tnx.Void:
                    if (amountBox.Text.Length == 0)
                    {
                        rc = new VoidRequestCs(crn, 1u, null);
                    }
                    else
                    {
                        rc = new VoidRequestCs(crn, 1u, null, amount);
                    }
                    break;
                case Tnx.Refund:
                    rc = new RefundRequestCs(amount, crn, currency);
                    break;
                case Tnx.Balance:
                    rc = new BalanceRequestCs(crn);
                    break;
                case Tnx.Preauth:
                    rc = new PreauthRequestCs(amount, crn, currency);
                    break;
                case Tnx.Completion:
                    rc = new CompletionRequestCs(amount, crn, currency);
                    break;
                case Tnx.PreauthVoid:
                    rc = new PreauthVoidRequestCs(amount, crn, currency);
                    break;
                case Tnx.Settle:
                    rc = new SettleRequestCs(amount);
                    break;
                case Tnx.Report:
                    // summary selects 1, detailed selects 2.
                    uint reportType = (uint)(summaryButton.Checked ? 1 : 2);
                    rc = new ReportRequestCs(amount, reportType, null);
                    break;
                case Tnx.MenuNavigator:
                    // IDLE selects 0, Transaction selects 1.
                    uint menuPosition = (uint)(radioButtonPosMenuIDLE.Checked? 0 : 1);
                    rc = new MenuNavigatorRequestCs(amount, menuPosition);
                    break;
                case Tnx.GetRecord:
                    rc = new GetRecordRequestCs(crn);
                    break;
                case Tnx.Logon:
                    rc = new LogonRequestCs(crn);
                    break;
                case Tnx.Update:
                    // Builds an inner TLV with the optional address and port as UTF-8 bytes,
                    // serialises it and hands the bytes to the update request. An empty field
                    // leaves its tag out.
                    TLVContainerCs inputTlv = new TLVContainerCs();
                    string ip = updateIpBox.Text;
                    string port = updatePortBox.Text;
                    if (ip != null && !ip.Equals(""))
                    {
                        byte[] ipBytes = System.Text.Encoding.UTF8.GetBytes(ip);
                        inputTlv.add(45107, ref ipBytes);
                    }
                    if (port != null && !port.Equals(""))
                    {
                        byte[] portBytes = System.Text.Encoding.UTF8.GetBytes(port);
                        inputTlv.add(45108, ref portBytes);
                    }

                    var request = TLVSerealizatorCs.toByteArray(inputTlv);
                    rc = new UpdateRequestCs(crn, ref request);
                    break;
                case Tnx.CardVerify:
                    rc = new CardVerificationRequestCs(crn);
                    break;
                case Tnx.Test:
                    rc = new TestRequestCs(crn);
                    break;
                case Tnx.Ping:
                    rc = new PingRequestCs(crn);
                    break;
                // Every named Tnx has its own case, so this branch runs only for a value outside
                // the enum.
                default:
                    rc = new SaleRequestCs(amount, crn, currency);
                    break;
            }

            return rc;
        }

        /// <summary>
        /// Runs on the UI thread via Invoke. Empty text adds nothing, not even the newline.
        /// </summary>
        private void writeTextToDisplay(String text)
        {
            if (text.Length == 0) return;

            output.AppendText(text);
            output.AppendText("\n");
        }

        private void setTextToBox(TextBox tb, String text)
        {
            tb.Text = text;
        }

        public delegate void setEnabledControl(Control control, bool enable);
        /// <summary>
        /// Invoke target that lets workers toggle a control's Enabled state.
        /// </summary>
        private void setControlEnabled(Control control, bool enabled)
        {
            control.Enabled = enabled;
        }

        #region Implementing OnUiMessage
        /// <summary>
        /// Sink for the library objects handed this form. It marshals through Invoke, so the text
        /// is appended on the UI thread.
        /// </summary>
        public void writeText(string text)
        {
            output.Invoke(new DisplayTextInvokeDelegate(writeTextToDisplay), text);
        }
        #endregion

        /// <summary>
        /// Marks the config changed, so the next automatic transaction rebuilds the connector for
        /// the new transport.
        /// </summary>
        private void tcpButton_CheckedChanged(object sender, EventArgs e)
        {
            connection = Connection.TCP;
            configChanged();
        }

        private void comButton_CheckedChanged(object sender, EventArgs e)
        {
            connection = Connection.COM;
            configChanged();
        }


        private void balanceButton_Click(object sender, EventArgs e)
        {
            doTxn(Tnx.Balance);
        }

        private void preauthButton_Click(object sender, EventArgs e)
        {
            doTxn(Tnx.Preauth);
        }

        private void completionButton_Click(object sender, EventArgs e)
        {
            doTxn(Tnx.Completion);
        }

        private void preauthvoidButton_Click(object sender, EventArgs e)
        {
            doTxn(Tnx.PreauthVoid);
        }

        private void settleButton_Click(object sender, EventArgs e)
        {
            doTxn(Tnx.Settle);
        }

        private void reportButton_Click(object sender, EventArgs e)
        {
            doTxn(Tnx.Report);
        }

        private void getrecordButton_Click(object sender, EventArgs e)
        {
            doTxn(Tnx.GetRecord);
        }


        private void logonButton_Click(object sender, EventArgs e)
        {
            doTxn(Tnx.Logon);
        }

        private void testButton_Click(object sender, EventArgs e)
        {
            doTxn(Tnx.Test);
        }

        private void pingButton_Click(object sender, EventArgs e)
        {
            doTxn(Tnx.Ping);
        }

        private void refundButton_Click(object sender, EventArgs e)
        {
            doTxn(Tnx.Refund);
        }

        /// <summary>
        /// Amount, currency and CRN are read only when a request is built, so edits to them need no
        /// handler.
        /// </summary>
        private void currencyBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void amountBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void crnBox_TextChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Only this flag records edits. The rebuild happens later, in
        /// createConnectorIfConfigUpdated.
        /// </summary>
        private void configChanged()
        {
            bConfigChanged = true;
        }

        private void configSaved()
        {
            bConfigChanged = false;
        }

        /// <summary>
        /// Every connection field routes here. Edits take effect at the next automatic open or
        /// manual Connect.
        /// </summary>
        private void ipBox_TextChanged(object sender, EventArgs e)
        {
            configChanged();
        }

        private void portBox_TextChanged(object sender, EventArgs e)
        {
            configChanged();
        }

        private void comBox_TextChanged(object sender, EventArgs e)
        {
            configChanged();
        }

        private void speedBox_TextChanged(object sender, EventArgs e)
        {
            configChanged();
        }

        private void dataBitsBox_TextChanged(object sender, EventArgs e)
        {
            configChanged();
        }

        private void parityBox_TextChanged(object sender, EventArgs e)
        {
            configChanged();
        }


        private void stopBitsBox_TextChanged(object sender, EventArgs e)
        {
            configChanged();
        }

        /// <summary>
        /// Runs on the UI thread, where getInt's Invoke runs inline. Typing 'abc' resets the box to
        /// 1, which raises this handler again and sets txnRepeat to 1.
        /// </summary>
        private void txnRepeatBox_TextChanged(object sender, EventArgs e)
        {
            txnRepeat = getInt(txnRepeatBox, 1);
            // A value of 0 leaves the CRN box on but makes syncFlow send nothing.
            if (txnRepeat > 1)
            {
                crnBox.Enabled = false;
            }
            else
            {
                crnBox.Enabled = true;
            }

        }

        /// <summary>
        /// Sale only fills the argument here. With all set, syncFlow ignores it and walks the whole
        /// enum.
        /// </summary>
        private void runAll_Click(object sender, EventArgs e)
        {
            doTxn(Tnx.Sale, true);
        }

        /// <summary>
        /// The update fields are not part of the connection config, yet they also force a rebuild
        /// on the next automatic run.
        /// </summary>
        private void updateIpBox_TextChanged(object sender, EventArgs e)
        {
            configChanged();
        }

        private void updatePortBox_TextChanged(object sender, EventArgs e)
        {
            configChanged();
        }

        /// <summary>
        /// InitializeComponent subscribes this before the constructor adds its Shown lambda, so the
        /// version line is logged before the sale starts.
        /// </summary>
        private void EcrMain_Shown(object sender, EventArgs e)
        {
            writeText("PsECR library version: " + VersionCs.getVersion());
        }

        private void saleCashButton_Click(object sender, EventArgs e)
        {
            doTxn(Tnx.SaleCash);
        }

        private void cashbackBox_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Moves the caret to the end after every change, so the newest line stays visible while
        /// auto scroll is checked.
        /// </summary>
        private void output_TextChanged(object sender, EventArgs e)
        {
            if (checkBoxAutoScroll.Checked == true)
            {
                output.SelectionStart = output.Text.Length;
                output.ScrollToCaret();
            }
        }

        private void buttonClearWindow_Click(object sender, EventArgs e)
        {
            output.Clear();
        }

        /// <summary>
        /// Leaving manual mode closes any manual connection still open. Automatic runs then open
        /// their own connection.
        /// </summary>
        private void checkBoxManualConnection_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBoxManualConnection.Checked)
            {
                if (isManualConnected)
                {
                    closeConnection(ConnectionCloseCause.switchOutManualConnection);
                    // closeConnection clears this when close does not throw. Setting it here also
                    // covers a close that threw.
                    isManualConnected = false;
                }

                buttonManualConnect.Enabled = false;
                buttonManualDisconnect.Enabled = false;
            }
            else
            {
                buttonManualConnect.Enabled = true;
            }
        }

        /// <summary>
        /// Applies keep-alive settings, opens the connector, logs any non-zero code and, on
        /// success, binds a new posModule. It returns the connector's code, or -1 when no connector
        /// exists yet.
        /// </summary>
        private int openConnection()
        {
            if (null != psEcrConnector)
            {
                // Each value falls back to 2000 when its box does not parse.
                PSECRKeepAliveCs connectorKaConfig = new PSECRKeepAliveCs(getInt(kaIntervalBox, 2000), getInt(kaInactivityTimeoutBox, 2000));
                psEcrConnector.setKeepAliveConfig(connectorKaConfig);

                int openResult = psEcrConnector.open();
                string txtMessage = "";
                switch (openResult)
                {
                    case 1:
                        txtMessage = "Incorrect configuration";
                        break;
                    case 2:
                        txtMessage = "Cannot create config file";
                        break;
                    case 3:
                        txtMessage = "Port not opened";
                        break;
                    case 4:
                        txtMessage = "Port already in use";
                        break;
                    case 5:
                        txtMessage = "TLV error parser";
                        break;
                    case 6:
                        txtMessage = "TLV length error";
                        break;
                    case 0:
                        break;
                    default:
                        txtMessage = "Unknown error during opening. Response code: " + openResult;
                        break;
                }


                if (txtMessage.Length > 0)
                {
                    output.Invoke(new DisplayTextInvokeDelegate(writeTextToDisplay), txtMessage);
                }

                if (0 == openResult)
                {
                    // In manual mode the buttons swap, so only Disconnect is usable until the next
                    // close.
                    if (checkBoxManualConnection.Checked)
                    {
                        buttonManualDisconnect.Invoke(new setEnabledControl(setControlEnabled), buttonManualDisconnect, true);
                        buttonManualConnect.Invoke(new setEnabledControl(setControlEnabled), buttonManualConnect, false);

                        isManualConnected = true;
                    }

                    posModule = new PosModuleCs(psEcrConnector);
                }

                return openResult;
            }

            return -1;
        }

        /// <summary>
        /// Closes the connector without discarding it, so a later open reuses the same object
        /// unless the config was rebuilt. Exceptions from close or Invoke are swallowed.
        /// </summary>
        private void closeConnection(ConnectionCloseCause cause)
        {
            try
            {
                if (null != psEcrConnector)
                {
                    psEcrConnector.close();
                    // On exit the controls are being disposed, so the manual buttons are left
                    // alone.
                    if (isManualConnected && ConnectionCloseCause.onExit != cause)
                    {
                        buttonManualDisconnect.Invoke(new setEnabledControl(setControlEnabled), buttonManualDisconnect, false);
                        buttonManualConnect.Invoke(new setEnabledControl(setControlEnabled), buttonManualConnect, true);
                        isManualConnected = false;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs on the UI thread, so the window waits until the open returns. openConnection logs
        /// failures itself, and the result is not used here.
        /// </summary>
        private void buttonManualConnect_Click(object sender, EventArgs e)
        {

            createConnectorIfConfigUpdated();
            openConnection();




        }

        private void buttonManualDisconnect_Click(object sender, EventArgs e)
        {
            closeConnection(ConnectionCloseCause.Manual);
        }

        #region Implementing OnDisconnectAcceptor
        /// <summary>
        /// Called by the connector through OnDisconnectAcceptor. It is handled like any other
        /// close.
        /// </summary>
        public void onDisconnect()
        {
            closeConnection(ConnectionCloseCause.Remote);
        }
        #endregion

        private void cardVerifyButton_Click(object sender, EventArgs e)
        {
            doTxn(Tnx.CardVerify);
        }

        /// <summary>
        /// Only changes the labels. The mode takes effect through the tech value when the config is
        /// next built.
        /// </summary>
        private void CB_Client_CheckedChanged(object sender, EventArgs e)
        {
            if(CB_Client.Checked)
            {
                buttonManualConnect.Text = "Connect";
                buttonManualDisconnect.Text = "Disconnect";
            } else
            {
                buttonManualConnect.Text = "Start server";
                buttonManualDisconnect.Text = "Stop server";
            }
        }

        /// <summary>
        /// Polls every 100 ms for the life of the process and logs only transitions. A status other
        /// than 0, 1 or 2 is remembered but not printed. Since the starting value is 0, a connector
        /// that starts closed logs nothing.
        /// </summary>
        private void connectionStatus()
        {
            int oldStatus = 0;
            while (true)
            {
                if (null != psEcrConnector && psEcrConnector.getStatus() != oldStatus)
                {
                    oldStatus = psEcrConnector.getStatus();
                    if (0 == oldStatus)
                    {
                        output.Invoke(new DisplayTextInvokeDelegate(writeTextToDisplay), "Connection closed");
                    } else if (1 == oldStatus)
                    {
                        output.Invoke(new DisplayTextInvokeDelegate(writeTextToDisplay), "Connection Opened");
                    } else if (2 == oldStatus)
                    {
                        output.Invoke(new DisplayTextInvokeDelegate(writeTextToDisplay), "Connected");
                    }
                }

                System.Threading.Thread.Sleep(100);
            }
        }

        private void EcrMain_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Closes the connection after the base dispose, with the onExit cause, so closeConnection
        /// leaves the disposed buttons untouched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            closeConnection(ConnectionCloseCause.onExit);

        }
    }
}
