/*
 * Wraps native fiscal-device calls that move database results, PLU records, payment and loyalty
 * application lists, EKU header, application and module data, file lists and payment requests
 * across the native boundary. Each method turns its managed input into bytes through ToJson and
 * ToBytes, lends the native function a fresh 200000-byte output buffer along with that buffer's
 * length, and on an accepted status turns the buffer back into text and parses it with Json.NET
 * into the caller's ref argument. The raw status code is always returned unchanged, so callers
 * must check it before trusting the ref values.
 */
using System.Runtime.CompilerServices;

using Newtonsoft.Json;

namespace Fiscal.Queries
{
    internal partial class BankingNative
    {
        /// <summary>
        /// Every wrapper carries NoInlining, so the JIT keeps each one as its own call frame rather
        /// than merging it into the caller.
        /// </summary>
        [ MethodImpl( MethodImplOptions.NoInlining ) ]
        public static uint ReceiveDatabaseResult( uint handle, ushort firstParameter, ushort secondParameter, ref GmpSampleSim.ST_DATABASE_RESULT ST_DATABASE_RESULT_INSTANCE )
        {
            // A new buffer is allocated on every call, so no state is shared between calls or
            // threads; buff.Length tells the native side how much room it has.
            var buff = new byte[ 200000 ];
            var result = NativeReceiveDatabaseResult( handle, firstParameter, secondParameter, buff, buff.Length );
            // The database wrappers accept three status codes (0, 100 and 101) as carrying
            // readable output, while every other method in this file parses only on 0. On any
            // other code the ref argument keeps the value the caller passed in.
            if( result == 0 || result == 101 || result == 100 )
            {
                var sOutData = ToText( buff );
                ST_DATABASE_RESULT_INSTANCE = JsonConvert.DeserializeObject<GmpSampleSim.ST_DATABASE_RESULT>( sOutData );
            }
            return result;
        }
        [ MethodImpl( MethodImplOptions.NoInlining ) ]
        public static uint ExchangeDatabaseResult( uint handle, ref GmpSampleSim.ST_DATABASE_RESULT ST_DATABASE_RESULT_INSTANCE )
        {
            // The current struct is sent as input and then overwritten by the parsed reply, so the
            // same ref variable serves as both request and result.
            var sInData = ToJson( ST_DATABASE_RESULT_INSTANCE );
            var inBuff = ToBytes( sInData );
            var buff = new byte[ 200000 ];
            var result = NativeExchangeDatabaseResult( handle, inBuff, buff, buff.Length );
            if( result == 0 || result == 101 || result == 100 )
            {
                var sOutData = ToText( buff );
                ST_DATABASE_RESULT_INSTANCE = JsonConvert.DeserializeObject<GmpSampleSim.ST_DATABASE_RESULT>( sOutData );
            }
            return result;
        }
        [ MethodImpl( MethodImplOptions.NoInlining ) ]
        public static uint ReadDatabaseResult( uint handle, object ALintDbl, ref GmpSampleSim.ST_DATABASE_RESULT ST_DATABASE_RESULT_INSTANCE )
        {
            var buff = new byte[ 200000 ];
            // ALintDbl is typed as object and handed straight to ToBytes, so whatever encoding
            // that overload applies decides what the native side receives.
            var inBuff = ToBytes( ALintDbl );
            var result = NativeReadDatabaseResult( handle, inBuff, buff, buff.Length );
            if( result == 0 || result == 101 || result == 100 )
            {
                var sOutData = ToText( buff );
                ST_DATABASE_RESULT_INSTANCE = JsonConvert.DeserializeObject<GmpSampleSim.ST_DATABASE_RESULT>( sOutData );
            }
            return result;
        }
        [ MethodImpl( MethodImplOptions.NoInlining ) ]
        public static uint ExchangePluRecords( uint handle, object ALintDbl, ref GmpSampleSim.ST_PLU_RECORD record, ref GmpSampleSim.ST_PLU_GROUP_RECORD[] group, int footerSize, int groupSize )
        {
            var recordString = ToJson( record );
            var recordBuffer = ToBytes( recordString );
            // The record and the group array each get their own output buffer, so the native call
            // can return both in a single round trip.
            var recordOut = new byte[ 200000 ];
            var groupString = ToJson( group );
            var groupBuffer = ToBytes( groupString );
            var groupOut = new byte[ 200000 ];
            var buffer = ToBytes( ALintDbl );
            var result = NativeExchangePluRecords( handle, buffer, recordBuffer, recordOut, recordOut.Length, groupBuffer, groupOut, groupOut.Length, footerSize, groupSize );
            // Both record and group are replaced only when the status is exactly 0; a nonzero code
            // leaves both as they were passed in, so the two never end up half updated.
            if( result == 0 )
            {
                var editRecord = ToText( recordOut );
                record = JsonConvert.DeserializeObject<GmpSampleSim.ST_PLU_RECORD>( editRecord );
                editRecord = ToText( groupOut );
                group = JsonConvert.DeserializeObject<GmpSampleSim.ST_PLU_GROUP_RECORD[]>( editRecord );
            }
            return result;
        }
        [ MethodImpl( MethodImplOptions.NoInlining ) ]
        public static uint ReceivePaymentApplicationInfo( uint handle, ref byte cardType, ref byte cardNumber, ref GmpSampleSim.ST_PAYMENT_APPLICATION_INFO[] apps, ushort bufferSize )
        {
            byte[] buff = new byte[ 200000 ];
            // cardType and cardNumber go to the native call by reference, so any value it writes
            // to them reaches the caller even when the status is nonzero and apps is left
            // untouched. bufferSize is passed through as given, separate from the 200000-byte
            // capacity.
            var result = NativeReceivePaymentApplicationInfo( handle, ref cardType, ref cardNumber, buff, buff.Length, bufferSize );
            if( result == 0 )
            {
                var json = ToText( buff );
                apps = JsonConvert.DeserializeObject<GmpSampleSim.ST_PAYMENT_APPLICATION_INFO[]>( json );
            }
            return result;
        }
        [ MethodImpl( MethodImplOptions.NoInlining ) ]
        public static uint ReceiveLoyaltyServiceInfo( uint handle, ref byte cardType, ref byte cardNumber, ref GmpSampleSim.ST_LOYALTY_SERVICE_INFO[] services, ushort bufferSize )
        {
            byte[] buff = new byte[ 200000 ];
            // Same pattern as ReceivePaymentApplicationInfo: the two byte refs pass through
            // directly, and only services depends on a zero status.
            var result = NativeReceiveLoyaltyServiceInfo( handle, ref cardType, ref cardNumber, buff, buff.Length, bufferSize );
            if( result == 0 )
            {
                var json = ToText( buff );
                services = JsonConvert.DeserializeObject<GmpSampleSim.ST_LOYALTY_SERVICE_INFO[]>( json );
            }
            return result;
        }
        [ MethodImpl( MethodImplOptions.NoInlining ) ]
        public static uint ExchangeEkuAppInfo( uint handle, ref GmpSampleSim.ST_EKU_APPINF appInf, int mode )
        {
            var param = ToJson( appInf );
            var inBuff = ToBytes( param );
            var buffer = new byte[ 200000 ];
            // mode goes to the native call unchanged; this wrapper neither checks nor interprets
            // it.
            var result = NativeExchangeEkuAppInfo( handle, inBuff, buffer, buffer.Length, mode );
            if( result == 0 )
            {
                var json = ToText( buffer );
                appInf = JsonConvert.DeserializeObject<GmpSampleSim.ST_EKU_APPINF>( json );
            }
            return result;
        }
        [ MethodImpl( MethodImplOptions.NoInlining ) ]
        public static uint ExchangeFileList( uint handle, object ALintDbl, ref GmpSampleSim.ST_FILE[] files, short spFileId, ref short err )
        {
            var spFiles = ToJson( files );
            var si = ToBytes( spFiles );
            var thBuffer = new byte[ 200000 ];
            var ALintDbl2 = ToBytes( ALintDbl );
            // Despite its name, sOutData holds the uint status code, not output data. err is
            // passed by reference straight to the native call, so it may change even when files
            // stays as it was.
            var sOutData = NativeExchangeFileList( handle, ALintDbl2, si, thBuffer, thBuffer.Length, spFileId, ref err );
            if( sOutData == 0 )
            {
                var json = ToText( thBuffer );
                files = JsonConvert.DeserializeObject<GmpSampleSim.ST_FILE[]>( json );
            }
            return sOutData;
        }
        [ MethodImpl( MethodImplOptions.NoInlining ) ]
        public static uint ExchangeEkuHeader( uint handle, short spSize, ref GmpSampleSim.ST_EKU_HEADER header_cert, int destSize )
        {
            var sInData = ToJson( header_cert );
            var buff = ToBytes( sInData );
            var sOutData = new byte[ 200000 ];
            // spSize and destSize are forwarded as given and are not checked against the
            // 200000-byte capacity, so the native side receives both sizes.
            var result = NativeExchangeEkuHeader( handle, spSize, buff, sOutData, sOutData.Length, destSize );
            if( result == 0 )
            {
                var json = ToText( sOutData );
                header_cert = JsonConvert.DeserializeObject<GmpSampleSim.ST_EKU_HEADER>( json );
            }
            return result;
        }
        [ MethodImpl( MethodImplOptions.NoInlining ) ]
        public static uint ExchangeEkuAppInfoRecord( uint handle, ref ushort appInfCreator, ref GmpSampleSim.ST_EKU_APPINF appInf, int destSize )
        {
            var sInData = ToJson( appInf );
            var si = ToBytes( sInData );
            var thBuffer = new byte[ 200000 ];

            // appInfCreator is forwarded by reference and can be changed by the native call
            // whatever the status; appInf is replaced only on 0.
            var sOutData = NativeExchangeEkuAppInfoRecord( handle, ref appInfCreator, si, thBuffer, thBuffer.Length, destSize );
            if( sOutData == 0 )
            {
                var json = ToText( thBuffer );
                appInf = JsonConvert.DeserializeObject<GmpSampleSim.ST_EKU_APPINF>( json );
            }
            return sOutData;
        }
        [ MethodImpl( MethodImplOptions.NoInlining ) ]
        public static uint ExchangeEkuModuleInfo( uint handle, ushort selector, ref GmpSampleSim.ST_EKU_MODULE_INFO moduleInfo, int destSize )
        {
            var sInData = ToJson( moduleInfo );
            var inBuff = ToBytes( sInData );
            var buff = new byte[ 200000 ];
            // selector is a ushort here, while ExchangeModuleUsageInfo takes an int selector; each
            // value reaches its native function unconverted.
            var result = NativeExchangeEkuModuleInfo( handle, selector, inBuff, buff, buff.Length, destSize );
            if( result == 0 )
            {
                var editRecord = ToText( buff );
                moduleInfo = JsonConvert.DeserializeObject<GmpSampleSim.ST_EKU_MODULE_INFO>( editRecord );
            }
            return result;
        }
        [ MethodImpl( MethodImplOptions.NoInlining ) ]
        public static uint ExchangeModuleUsageInfo( uint handle, int selector, ref GmpSampleSim.ST_MODULE_USAGE_INFO info, int destSize )
        {
            var sInData = ToJson( info );
            var inBuff = ToBytes( sInData );
            var buff = new byte[ 200000 ];
            // On success the parsed reply replaces info entirely, so any field the reply leaves
            // out takes its default value rather than keeping what the caller set.
            var result = NativeExchangeModuleUsageInfo( handle, selector, inBuff, buff, buff.Length, destSize );
            if( result == 0 )
            {
                var editRecord = ToText( buff );
                info = JsonConvert.DeserializeObject<GmpSampleSim.ST_MODULE_USAGE_INFO>( editRecord );
            }
            return result;
        }
        [ MethodImpl( MethodImplOptions.NoInlining ) ]
        public static uint ExchangePaymentRequest( uint handle, ref GmpSampleSim.ST_PAYMENT_REQUEST payRequest, int respSize )
        {
            var request = ToJson( payRequest );
            var si = ToBytes( request );
            var thBuffer = new byte[ 200000 ];

            // respSize is forwarded alongside thBuffer.Length. payRequest is serialized as the
            // request and, on status 0, replaced with the parsed response, so the caller's request
            // object is overwritten by the reply.
            var sOutData = NativeExchangePaymentRequest( handle, si, thBuffer, thBuffer.Length, respSize );
            if( sOutData == 0 )
            {
                var json = ToText( thBuffer );
                payRequest = JsonConvert.DeserializeObject<GmpSampleSim.ST_PAYMENT_REQUEST>( json );
            }
            return sOutData;
        }
    }
}
