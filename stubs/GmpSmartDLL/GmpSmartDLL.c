/* Stand-in for GmpSmartDLL.dll, the native library of the Ingenico GMP3 fiscal register, with the
 * functions the Ingenico driver's jobs reach (006_YazarKasaDll: FiscalPrinterInterop/GmpNativeMethods.cs,
 * Fiscal/Queries/BankingNative.9.cs). A plain stand-in: a connected, idle register; no fiscal or bank
 * result is made up. A ticket starts, takes its header, lines and cash payment, prints its totals and
 * closes. What only the register can give (receipt and Z numbers, totals, a card payment, the Z report)
 * is answered with NOT_POSSIBLE. Records travel as JSON text: one the register would fill comes back
 * empty, so every field reads zero. */
#include <stdint.h>
#include <string.h>

#define SUCCESS 0u
/* The result the driver presets for a register call not yet done (Ingenico.YazarKasaBaglantiKapat);
 * the driver takes it as a plain failure. */
#define NOT_POSSIBLE 61451u
#define INTERFACE_HANDLE 1u
#define TRANSACTION_HANDLE 1u
/* The function code the driver sends for the X report (the Z report is 2). */
#define X_REPORT 3
/* The start of the driver's payment request for cash (type 1), as Newtonsoft.Json writes it; any other
 * payment is refused. */
#define CASH_PAYMENT "{\"typeOfPayment\":1,"

static void empty(uint8_t *out, int32_t outLength, const char *json)
{
    if (outLength > (int32_t)strlen(json))
        strcpy((char *)out, json);
}

uint32_t FP3_GetInterfaceHandleByID(uint32_t *intface, const uint8_t *id)
{
    *intface = INTERFACE_HANDLE;
    return SUCCESS;
}

uint32_t GetInterfaceXmlDataByHandle(uint32_t handle, uint8_t *output, int32_t outputLength)
{
    empty(output, outputLength, "{}");
    return SUCCESS;
}

uint32_t UpdateInterfaceXmlDataByHandle(uint32_t handle, const uint8_t *data)
{
    return SUCCESS;
}

uint32_t GMP_GetDllVersion(uint8_t *version)
{
    return SUCCESS;
}

uint32_t FP3_Ping(uint32_t handle, int32_t timeout)
{
    return SUCCESS;
}

uint64_t FiscalPrinter_GetHandle(void)
{
    return INTERFACE_HANDLE;
}

uint32_t FP3_Start(uint32_t handle, uint64_t *transaction, uint8_t comport, const uint8_t *ip, int32_t ipSize,
                   const uint8_t *port, int32_t portSize, const uint8_t *deviceId, int32_t deviceIdSize, int32_t timeout)
{
    *transaction = TRANSACTION_HANDLE;
    return SUCCESS;
}

uint32_t FP3_TicketHeader(uint32_t handle, uint64_t transaction, int32_t ticketType, int32_t timeout)
{
    return SUCCESS;
}

uint32_t NativeReceiveItemTicket(uint32_t handle, uint64_t transaction, const uint8_t *item, uint8_t *itemOut,
                                 int32_t itemOutLength, uint8_t *ticket, int32_t ticketLength, int32_t timeout)
{
    empty(itemOut, itemOutLength, "{}");
    empty(ticket, ticketLength, "{}");
    return SUCCESS;
}

uint32_t NativeReceivePaymentTicket(uint32_t handle, uint64_t transaction, const uint8_t *payment, uint8_t *paymentOut,
                                    int32_t paymentOutLength, uint8_t *ticket, int32_t ticketLength, int32_t timeout)
{
    if (strncmp((const char *)payment, CASH_PAYMENT, strlen(CASH_PAYMENT)) != 0)
        return NOT_POSSIBLE;
    empty(paymentOut, paymentOutLength, "{}");
    empty(ticket, ticketLength, "{}");
    return SUCCESS;
}

uint32_t NativeReceiveUserMessages(uint32_t handle, uint64_t transaction, const uint8_t *messages, uint8_t *messagesOut,
                                   int32_t messagesOutLength, uint16_t messageCount, uint8_t *ticket,
                                   int32_t ticketLength, int32_t timeout)
{
    empty(messagesOut, messagesOutLength, "[]");
    return SUCCESS;
}

uint32_t FP3_PrintTotalsAndPayments(uint32_t handle, uint64_t transaction, int32_t timeout)
{
    return SUCCESS;
}

uint32_t FP3_PrintBeforeMF(uint32_t handle, uint64_t transaction, int32_t timeout)
{
    return SUCCESS;
}

uint32_t FP3_PrintMF(uint32_t handle, uint64_t transaction, int32_t timeout)
{
    return SUCCESS;
}

uint32_t FP3_Close(uint32_t handle, uint64_t transaction, int32_t timeout)
{
    return SUCCESS;
}

uint32_t FP3_FunctionOpenDrawer(uint32_t handle)
{
    return SUCCESS;
}

uint32_t NativeEncryptFunctionParameters(uint32_t handle, int32_t functionCode, const uint8_t *input, uint8_t *output,
                                         int32_t outputLength, int32_t timeout)
{
    if (functionCode != X_REPORT)
        return NOT_POSSIBLE;
    empty(output, outputLength, "{}");
    return SUCCESS;
}

uint32_t NativeExchangeTicket(uint32_t handle, uint64_t transaction, uint8_t *ticket, int32_t ticketLength,
                              int32_t timeout)
{
    return NOT_POSSIBLE;
}

uint32_t NativeQueryTicket(uint32_t handle, uint64_t transaction, uint8_t *ticket, int32_t ticketLength, int32_t timeout)
{
    return NOT_POSSIBLE;
}

uint32_t NativeQueryInvoiceTicket(uint32_t handle, uint64_t transaction, const uint8_t *request, uint8_t *invoice,
                                  int32_t invoiceLength, uint8_t *ticket, int32_t ticketLength, int32_t timeout)
{
    return NOT_POSSIBLE;
}

uint32_t NativeQueryTicketAlternate(uint32_t handle, uint64_t transaction, uint8_t *ticket, int32_t ticketLength,
                                    int32_t timeout)
{
    return NOT_POSSIBLE;
}

uint32_t NativeQueryPaymentApplications(uint32_t handle, uint8_t *totalCount, uint8_t *count, const uint8_t *request,
                                        uint8_t *output, int32_t outputLength, uint8_t maxCount)
{
    return NOT_POSSIBLE;
}
