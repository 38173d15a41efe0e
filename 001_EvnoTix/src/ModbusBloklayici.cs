/*
 * Groups Modbus tags into read blocks, with one method each for holding registers, coils and
 * discrete inputs. Each method first clears the caller's block list. It then keeps only the
 * non-null tags of its own area, sorted by StartAddress. Each tag goes into a block keyed by its
 * address rounded down to a multiple of the block size, which is 50 for holding registers and
 * blokBoyutuBit for the bit areas. A second pass sets each block's read start and read count from
 * its tags, and the list finally ends up ordered by BlokBaslangic.
 */
using System;
using System.Collections.Generic;
using System.Linq;



namespace EvnoTix
{
    /// <summary>
    /// Markaya bağlı olmayan 3 adımlı Modbus bloklayıcı:
    /// 1) Holding Register
    /// 2) Coil (0xxxx)
    /// 3) Discrete Input (1xxxx)
    /// </summary>

    public static class ModbusBloklayici
    {
        /// <summary>
        /// 1) Holding Register (4x)
        /// </summary>
        /// <param name="modbusTagList"></param>
        /// <param name="modbus_AdresBlogu"></param>
        public static void HR_AdresBloglariniOlustur(List<ModbusTag> modbusTagList, List<Modbus_AdresBlogu> modbus_AdresBlogu)
        {
            if (modbusTagList == null) throw new ArgumentNullException(nameof(modbusTagList));
            if (modbus_AdresBlogu == null) throw new ArgumentNullException(nameof(modbus_AdresBlogu));
            // The output list is emptied first, so a reused list never keeps blocks from an
            // earlier run or from another area.
            modbus_AdresBlogu.Clear();


            
            // 1) Sadece Holding areas
            var holdingAreasSection = modbusTagList
                                .Where(b => b != null && b.Area == ModbusArea.HoldingRegister)
                                .OrderBy(b => b.StartAddress)
                                .ToList();

            // 2) 0..49'u 0'a, 50..99'u 50'ye yuvarla; listeye toparla
            foreach (var tag in holdingAreasSection)
            {
                // Integer division drops the remainder: address 37 gives block 0, and 137 gives
                // block 100.
                int bootstrapStart = (tag.StartAddress / 50) * 50;
                // Blocks are found by their start key, so every tag in the same 50-word window
                // lands in one block; the search is linear over the blocks made so far.
                var akm = modbus_AdresBlogu.FirstOrDefault(b => b.BlokBaslangic == bootstrapStart);

                if (akm == null)
                {
                    // OkumaBaslangic starts at int.MaxValue so that the first tag added always
                    // lowers it to that tag's own address.
                    akm = new Modbus_AdresBlogu
                    {
                        BlokBaslangic = bootstrapStart,
                        OkumaBaslangic = int.MaxValue,
                        OkumaAdedi = 0,
                        Taglar = new List<ModbusTag>()
                    };
                    modbus_AdresBlogu.Add(akm);
                }

                akm.Taglar.Add(tag);

                // OkumaBaslangic: grubun en küçük StartAddress'i
                if (tag.StartAddress < akm.OkumaBaslangic)
                    akm.OkumaBaslangic = tag.StartAddress;
            }




            
            // 4) Grup bitiş ve sıralama
            foreach (var blk in modbus_AdresBlogu)
            {
                // Worked example: tags at 103 (WordCount 2) and 120 (WordCount 1) share block 100.
                // OkumaBaslangic is 103 and the largest end address is max(104, 120) = 120, so
                // OkumaAdedi = 120 - 103 + 1 = 18 words. A WordCount of 0 or less still counts as
                // one word. A tag near the end of a window can push the count past 50, because the
                // end address is not clipped to the block.
                if (blk.Taglar == null) continue;
                if (blk.Taglar.Count == 0) continue;

                // Word sayısı dahil en büyük bitiş adresi
                int maxOffset = blk.Taglar.Max(b => b.StartAddress + Math.Max(b.WordCount, 1) - 1);

                // Bu blokta okunacak word sayısı (OkumaBaslangic'tan başlar)
                blk.OkumaAdedi = (maxOffset - blk.OkumaBaslangic) + 1;

                // Tagları tekrar sırala
                blk.Taglar = blk.Taglar.OrderBy(b => b.StartAddress).ToList();
            }

            

            // 6) Blok listesini de sırala
            modbus_AdresBlogu.Sort((b,c) => b.BlokBaslangic.CompareTo(c.BlokBaslangic));
        }


        /// <summary>
        /// 2) Coil (0xxxx)
        /// </summary>
        public static void Coil_AdresBloglariniOlustur(List<ModbusTag> modbusTagList, List<Modbus_AdresBlogu> modbus_AdresBlogu, int blokBoyutuBit = 512)
        {
            if (modbusTagList == null) throw new ArgumentNullException(nameof(modbusTagList));
            if (modbus_AdresBlogu == null) throw new ArgumentNullException(nameof(modbus_AdresBlogu));
            // blokBoyutuBit is the divisor used for bucketing, so it must be positive.
            if (blokBoyutuBit <= 0) throw new ArgumentOutOfRangeException(nameof(blokBoyutuBit));

            modbus_AdresBlogu.Clear();


            // 1) Sadece Coil alanları
            var dorder_Area = modbusTagList
                             .Where(b => b != null && b.Area == ModbusArea.Coil)
                             .OrderBy(b => b.StartAddress)
                             .ToList();

            foreach (var u in dorder_Area)
            {
                // With the default of 512, coil addresses 0..511 share block 0 and coil 600 goes
                // to block 512.
                int bootstrapStart = (u.StartAddress / blokBoyutuBit) * blokBoyutuBit;

                var v = modbus_AdresBlogu.FirstOrDefault(b => b.BlokBaslangic == bootstrapStart);

                if (v == null)
                {
                    v = new Modbus_AdresBlogu
                    {
                        BlokBaslangic = bootstrapStart,
                        OkumaBaslangic = int.MaxValue,
                        OkumaAdedi = 0,
                        Taglar = new List<ModbusTag>()
                    };
                    modbus_AdresBlogu.Add(v);
                }

                // Tags arrive in ascending StartAddress order, so blocks are also created in
                // ascending BlokBaslangic order.
                v.Taglar.Add(u);

                //  grubun en küçük StartAddress'i
                if (u.StartAddress < v.OkumaBaslangic)
                    v.OkumaBaslangic = u.StartAddress;
            }




            // 4) Grup bitiş ve sıralama
            foreach (var blk in modbus_AdresBlogu)
            {
                // For coils, Math.Max(WordCount, 1) is counted in consecutive bit addresses, so
                // OkumaAdedi is a number of coils: single coils at 512 and 530 give 530 - 512 + 1
                // = 19.
                if (blk.Taglar == null || blk.Taglar.Count == 0) continue;

                // Word sayısı dahil en büyük bitiş adresi
                int maxOffset = blk.Taglar.Max(b => b.StartAddress + Math.Max(b.WordCount, 1) - 1);

                // Bu blokta okunacak toplam adet
                blk.OkumaAdedi = (maxOffset - blk.OkumaBaslangic) + 1;

                //  Tagları offset'e göre sırala
                blk.Taglar = blk.Taglar.OrderBy(b => b.StartAddress).ToList();
            }

            // Blok listesini de sırala
            modbus_AdresBlogu.Sort((a,b) => a.BlokBaslangic.CompareTo(b.BlokBaslangic));
        }


        /// <summary>
        /// Discrete Input (1xxxx)
        /// </summary>
        public static void DI_AdresBloglariniOlustur(List<ModbusTag> modbusTagList, List<Modbus_AdresBlogu> modbus_AdresBlogu, int blokBoyutuBit = 512)
        {
            if (modbusTagList == null) throw new ArgumentNullException(nameof(modbusTagList));
            if (modbus_AdresBlogu == null) throw new ArgumentNullException(nameof(modbus_AdresBlogu));
            if (blokBoyutuBit <= 0) throw new ArgumentOutOfRangeException(nameof(blokBoyutuBit));

            modbus_AdresBlogu.Clear();




            // 1) Sadece Discrete Input alanları
            var ninOrder_Area = modbusTagList
                             .Where(b => b != null && b.Area == ModbusArea.DiscreteInput)
                             .OrderBy(b => b.StartAddress)
                             .ToList();

            foreach (var ninBlok in ninOrder_Area)
            {
                // Same bucketing as the coil method: with blokBoyutuBit 256, input 300 falls in
                // block 256.
                int bootstrapStart = (ninBlok.StartAddress / blokBoyutuBit) * blokBoyutuBit;

                var dinBlok = modbus_AdresBlogu.FirstOrDefault(b => b.BlokBaslangic == bootstrapStart);

                if (dinBlok == null)
                {
                    dinBlok = new Modbus_AdresBlogu
                    {
                        BlokBaslangic = bootstrapStart,
                        OkumaBaslangic = int.MaxValue,
                        OkumaAdedi = 0,
                        Taglar = new List<ModbusTag>()
                    };
                    modbus_AdresBlogu.Add(dinBlok);
                }

                dinBlok.Taglar.Add(ninBlok);

                //  grubun en küçük StartAddress'i
                if (ninBlok.StartAddress < dinBlok.OkumaBaslangic)
                    dinBlok.OkumaBaslangic = ninBlok.StartAddress;
            }




            // Grup bitiş ve sıralama
            foreach (var din in modbus_AdresBlogu)
            {
                // Blocks without tags are skipped and keep an OkumaAdedi of 0; every block made
                // above holds at least one tag.
                if (din.Taglar == null || din.Taglar.Count == 0) continue;

                // Word sayısı dahil en büyük bitiş adresi
                int maxOffset = din.Taglar.Max(b => b.StartAddress + Math.Max(b.WordCount, 1) - 1);

                // Bu blokta okunacak toplam adet
                din.OkumaAdedi = (maxOffset - din.OkumaBaslangic) + 1;

                //  Tagları offset'e göre sırala
                din.Taglar = din.Taglar.OrderBy(b => b.StartAddress).ToList();
            }

            // Blok listesini de sırala
            modbus_AdresBlogu.Sort((b,c) => b.BlokBaslangic.CompareTo(c.BlokBaslangic));
        }
    }
}
