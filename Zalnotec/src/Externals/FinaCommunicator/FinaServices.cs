// Zalnotec's FINA proxy names stand for FinaCommunicator's one set of proxy classes.
global using FinaB2BSendService = global::FinaCommunicator.FinaB2BSendService;
global using FinaB2BReceiveService = global::FinaCommunicator.FinaB2BReceiveService;
global using FinaB2GSendService = global::FinaCommunicator.FinaB2GSendService;
global using FinaB2GReceiveService = global::FinaCommunicator.FinaB2GReceiveService;
