/*
 * One file transfer to a reader, cut into requests that NetworkReader.UploadFirmware wraps as
 * {address, length, 249, request...}. The first request announces the file:
 * {250, 1, type, destination, size (4 bytes LE), name (ASCII)}; each following request carries
 * the next chunk: {250, 2, offset (4 bytes LE), data...}. Every request stays under 256 bytes.
 * The reader answers each with kind 250 {2, status} (0 progress, else failed), or refuses a
 * licence with kind 2.
 */
using System;
using System.Text;

namespace APS400.Net.TCPConnector
{
    /// <summary>
    /// Kinds of file transfer.
    /// </summary>
    public enum FTTransactionTypes
    {
        /// <summary>Write a file to the reader.</summary>
        FileWrite = 1
    }

    /// <summary>
    /// Where the reader puts the file.
    /// </summary>
    public enum FTDestinations
    {
        /// <summary>The reader's firmware.</summary>
        Firmware = 1,
        /// <summary>The reader's licences.</summary>
        License = 2
    }

    /// <summary>
    /// Steps of a transfer.
    /// </summary>
    public enum FTStatuses
    {
        /// <summary>The announcement is next.</summary>
        WriteInfoSend,
        /// <summary>Data chunks are next.</summary>
        Data,
        /// <summary>Every chunk has been handed out.</summary>
        Done
    }

    /// <summary>
    /// Produces the requests of one file transfer, one per GetRequest call.
    /// </summary>
    public class FTTransaction
    {
        /// <summary>Data bytes per chunk request (6 header bytes + 200 stay under 256).</summary>
        const int ChunkSize = 200;

        readonly FTTransactionTypes _type;
        readonly byte[] _data;
        readonly string _fileName;
        readonly FTDestinations _destination;
        int _offset;

        /// <summary>
        /// Prepares a transfer of data under fileName to destination; Status starts at WriteInfoSend.
        /// </summary>
        public FTTransaction(FTTransactionTypes type, byte[] data, string fileName, FTDestinations destination)
        {
            _type = type;
            _data = data;
            _fileName = fileName;
            _destination = destination;
            Status = FTStatuses.WriteInfoSend;
        }

        /// <summary>
        /// The step GetRequest produces: WriteInfoSend gives the announcement (again on every call
        /// until the caller sets Data), Data gives the next chunk, Done nothing.
        /// </summary>
        public FTStatuses Status { get; set; }

        /// <summary>
        /// Returns the next request, or an empty array when the transfer is done.
        /// </summary>
        public byte[] GetRequest()
        {
            if (Status == FTStatuses.WriteInfoSend)
            {
                byte[] name = Encoding.ASCII.GetBytes(_fileName);
                byte[] info = new byte[8 + name.Length];
                info[0] = 250;
                info[1] = 1;
                info[2] = (byte)_type;
                info[3] = (byte)_destination;
                WriteInt(info, 4, _data.Length);
                name.CopyTo(info, 8);
                return info;
            }
            if (Status == FTStatuses.Data && _offset < _data.Length)
            {
                int count = Math.Min(ChunkSize, _data.Length - _offset);
                byte[] chunk = new byte[6 + count];
                chunk[0] = 250;
                chunk[1] = 2;
                WriteInt(chunk, 2, _offset);
                Array.Copy(_data, _offset, chunk, 6, count);
                _offset += count;
                return chunk;
            }
            Status = FTStatuses.Done;
            return new byte[0];
        }

        static void WriteInt(byte[] buffer, int index, int value)
        {
            for (int i = 0; i < 4; i++)
            {
                buffer[index + i] = (byte)(value >> (8 * i));
            }
        }
    }
}
