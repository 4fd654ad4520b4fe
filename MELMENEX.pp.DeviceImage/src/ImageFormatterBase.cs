using System;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.Persistence;
using System.Diagnostics;

namespace MELMENEX.pp.DeviceImage
{
  /// <summary>
  /// Statische Resourcen und Hilfsfunktionen, die allen Image-Formatierern dienlich sind.
  /// </summary>
  internal class ImageFormatterBase
  {
    public ImageFormatterBase()
    { }



    #region Hilfsfunktionen, die von allen Image-Formatierern benötigt werden

    /// <summary>
    /// Compilierten internen Puffer eines Speicherbausteins in die gegebenen Abmessungen bringen.
    /// Alten Inhalt in den neuen Puffer kopieren.
    /// </summary>
    /// <param name="mem">Zugehöriges interner Speicherbaustein</param>
    /// <param name="currentAlloc">Aktuell belegter Platz.</param>
    /// <param name="minAlloc">Platzbedarf bei der nächsten Kopie. Es wird mindestens diese Länge angefordert.</param>
    /// <returns>Die tatsächliche Größe des neuen Puffers.</returns>
    protected uint ReallocCompiledData(CreateImageContext.MemoryResource mem,
                                       uint currentAlloc, uint minAlloc)
    {
      // The first allocation of an empty buffer gets at least 256 bytes, so small segments don't
      // cause a new allocation each time.
      const uint minReserve = 256;

      // merke den bisher belegten Inhalt
      byte[] oldData = mem.CompiledData;
      byte[] oldMask = mem.CompiledMask;

      // verdoppele den aktuell belegten Platz
      uint reserve;
      if (currentAlloc == 0)
      {
        reserve = minReserve;
      }
      else
      {
        // Doubling keeps the number of reallocations low as segments are added; for example
        // currentAlloc 256 and minAlloc 700 gives 512, which is then raised to 700.
        reserve = 2 * currentAlloc;
      }

      // mindestens in den angeforderten Platz soll nun hinein passen
      if (reserve < minAlloc)
      {
        reserve = minAlloc;
      }
      byte[] newData = new byte[reserve];
      byte[] newMask = new byte[reserve];

      // kopiere den bisher belegten Inhalt
      if (oldData != null)
      {
        // Only the first currentAlloc bytes are copied, so the old arrays must hold at least that
        // many bytes; bytes beyond them stay zero in the new buffers.
        Array.Copy(oldData, 0, newData, 0, (int)currentAlloc);
      }
      if (oldMask != null)
      {
        Array.Copy(oldMask, 0, newMask, 0, (int)currentAlloc);
      }

      // Data and mask are always replaced together, so both buffers keep the same length.
      mem.CompiledData = newData;
      mem.CompiledMask = newMask;

      return reserve;
    }


    /// <summary>
    /// Berechne die Adressen aller Segmente eines Speicherbausteines und erstelle dabei
    /// die compilierte Darstellung aller Programmdaten im Host-Format.
    /// </summary>
    /// <param name="ctxt"></param>
    /// <remarks>
    /// Anmerkung: Die Segmente müssen bereits in der aufsteigenden Adresse ihrer FI-Gruppen-
    /// Adressen sortiert sein, sonst wäre die Algorithmus hier nocht richtig.
    /// </remarks>
    protected void LinkSegmentsImpl(Device device,
                                    CreateImageContext ctxt,
                                    CreateImageData data,
                                    ChangeHint hint)
    {
      // Gives access to the ROM function addresses for this mask version; they are used later for
      // SYSTEM_ROM relocations.
      var mask = new MaskInfo(data.MinMaskVersion,
                              data.MinMaskRevision);

      foreach (CreateImageContext.MemoryResource mem in ctxt.MemResources)
      {
        if (mem == null) // Baustein unbenutzt?
          continue;

        // Kleine Vorreservierung für den compilierten Code-Puffer
        uint reallocSize = 256;
        // Each pass starts with fresh 256-byte buffers, so nothing from an earlier link run
        // remains in the image.
        mem.CompiledData = new byte[reallocSize];
        mem.CompiledMask = new byte[reallocSize];

        // Offsets into the buffers are always taken relative to mem.BaseAddr, so nextAddr must
        // never drop below it.
        uint nextAddr = mem.BaseAddr; // Initialisierung, bis wir das erste FIXED-Segment erreichen

        for (int segIx = 0; segIx < mem.SegmentCount; segIx++)
        {
          CreateImageContext.Segment seg = mem.GetSegment((uint)segIx);

          // Interessieren nur FIXED- und FLOAT-Segmente
          if (seg.Affinity != CreateImageContext.Affinity.FIXED &&
              seg.Affinity != CreateImageContext.Affinity.FLOAT)
            continue;

          if (seg.Affinity == CreateImageContext.Affinity.FIXED)
          {
            // A FIXED segment has a given address and becomes the anchor: ABSOLUT segments are
            // placed below it and FLOAT segments above it.
            nextAddr = seg.BaseAddr;
          }
          else
          {
            // A FLOAT segment reached here starts at the current next address.
            seg.BaseAddr = nextAddr;
          }

          if (seg.HasData)
          {
            // Prüfe und korrigiere Puffergröße
            if (nextAddr + seg.AllocSize - mem.BaseAddr > reallocSize)
            {
              // The buffer only has to reach the end of this segment, measured from the start of
              // the memory block.
              reallocSize = ReallocCompiledData(mem, reallocSize, nextAddr + seg.AllocSize - mem.BaseAddr);
            }
            // Prüfe, ob wir im Rahmen sind
            Trace.Assert(nextAddr >= mem.BaseAddr && nextAddr + seg.AllocSize <= mem.BaseAddr + reallocSize);

            // Fülle die Daten und die Maske
            Array.Copy(seg.Data, 0,
                       mem.CompiledData, (int)(nextAddr - mem.BaseAddr), (int)seg.AllocSize);
            if (seg.Mask != null)
            {
              Array.Copy(seg.Mask, 0,
                         mem.CompiledMask, (int)(nextAddr - mem.BaseAddr), (int)seg.AllocSize);
            }
            else
            {
              // Maske aller Bytes der Bausteins auf $FF
              for (int i = 0; i < seg.AllocSize; i++)
              {
                // With no mask, every byte of the segment is marked as significant.
                mem.CompiledMask[nextAddr - mem.BaseAddr + i] = 0xFF;
              }
            }
          } //HasData

          // Laufe rückwärts und vergebe die Absolut-Segmente direkt vor diesem Segment
          for (int afterIx = segIx - 1; afterIx >= 0; afterIx--)
          {
            CreateImageContext.Segment afterSeg = mem.GetSegment((uint)afterIx);
            // NONE segments take no space and are passed over without ending the backward walk.
            if (afterSeg.Affinity == CreateImageContext.Affinity.NONE)
              continue;

            // The walk ends at the first segment that is neither NONE nor ABSOLUT. That segment
            // must end at or before the current start address, otherwise the two overlap.
            if (afterSeg.Affinity != CreateImageContext.Affinity.ABSOLUT)
            {
              // Das vorherige Segment darf nicht in dieses Segment hineinragen
              if (afterSeg.BaseAddr + afterSeg.AllocSize <= nextAddr)
                break;

              Trace.WriteLine(
                 String.Format("Gerätespeicher-Überlauf: Segment {0} (Ende=${1:X4}) überlappt Segment {2} (Start=${3:X4})",
                               afterSeg.SegmentId, afterSeg.BaseAddr + afterSeg.AllocSize - 1,
                               mem.GetSegment((uint)(afterIx + 1)).SegmentId, nextAddr));
              throw new ResourceExhaustedException();
            }

            // ABSOLUT segments are stacked downward so each one ends where the one above it
            // starts.
            uint startAddr = nextAddr - afterSeg.AllocSize;
            if (afterSeg.Alignment > 1)
            {
              // Rounding down keeps the segment below nextAddr; for example nextAddr 0x1010, size
              // 0x12 and alignment 4 give 0x0FFE, which becomes 0x0FFC.
              startAddr = startAddr / afterSeg.Alignment * afterSeg.Alignment;
            }

            // Lasse eins weiter unten beginnen und meckere jetzt schon, falls es übergelaufen ist
            if (startAddr < mem.BaseAddr)
            {
              Trace.WriteLine(
                 String.Format("Gerätespeicher-Überlauf: Segment {0} (Start=${1:X4}) liegt vor Speicheranfang bei ${2:X4}",
                               afterSeg.SegmentId, startAddr, mem.BaseAddr));
              throw new ResourceExhaustedException();
            }

            // The new start becomes the upper limit for the next ABSOLUT segment further down.
            nextAddr = afterSeg.BaseAddr = startAddr;

            // These bytes lie below a segment already written, so they fall inside the current
            // buffer and no reallocation is done here.
            if (afterSeg.HasData)
            {
              // Fülle die Daten und die Maske
              Array.Copy(afterSeg.Data, 0,
                         mem.CompiledData, (int)(nextAddr - mem.BaseAddr), (int)afterSeg.AllocSize);
              if (afterSeg.Mask != null)
              {
                Array.Copy(afterSeg.Mask, 0,
                           mem.CompiledMask, (int)(nextAddr - mem.BaseAddr), (int)afterSeg.AllocSize);
              }
              else
              {
                // Maske aller Bytes der Bausteins auf $FF
                for (int i = 0; i < afterSeg.AllocSize; i++)
                {
                  mem.CompiledMask[nextAddr - mem.BaseAddr + i] = 0xFF;
                }
              }
            } //HasData
          }

          // Nach den Absolut-Segmenten kommen jetzt die Float-Segmente
          nextAddr = seg.BaseAddr + seg.AllocSize;
          for (int afterIx = segIx + 1; afterIx < mem.SegmentCount; afterIx++)
          {
            CreateImageContext.Segment afterSeg = mem.GetSegment((uint)afterIx);

            // Unbeteiligte Segmente überspringen
            if (afterSeg.Affinity == CreateImageContext.Affinity.NONE)
              continue;

            // The FLOAT chain ends at the first later segment that is neither FLOAT nor NONE,
            // usually the next FIXED one.
            if (afterSeg.Affinity != CreateImageContext.Affinity.FLOAT)
              break;

            if (afterSeg.Alignment > 1)
            {
              // Rounding up to the alignment; for example nextAddr 0x1003 with alignment 4 gives
              // 0x1004.
              nextAddr = (nextAddr + afterSeg.Alignment - 1) / afterSeg.Alignment * afterSeg.Alignment;
            }

            // The address is assigned even when the segment has no data, so relocations that point
            // to it still find a base address.
            afterSeg.BaseAddr = nextAddr;

            // ist das einzige FLOAT ein PROC3, dann ist AllocSize=0
            if (afterSeg.HasData)
            {
              // Only FLOAT segments are checked against the block's end (BaseAddr + MaxSize);
              // FIXED and ABSOLUT segments have their own checks.
              if (nextAddr + afterSeg.AllocSize > mem.BaseAddr + mem.MaxSize)
              {
                Trace.WriteLine(
                   String.Format("Gerätespeicher-Überlauf: Segment {0} (Ende=${1:X4}) liegt hinter Speicherende bei ${2:X4}",
                                 afterSeg.SegmentId, nextAddr + afterSeg.AllocSize - 1, mem.BaseAddr + mem.MaxSize - 1));
                throw new ResourceExhaustedException();
              }

              // Prüfe und korrigiere Puffergröße
              if (nextAddr + afterSeg.AllocSize - mem.BaseAddr > reallocSize)
              {
                reallocSize = ReallocCompiledData(mem, reallocSize, nextAddr + afterSeg.AllocSize - mem.BaseAddr);
              }

              // Fülle die Daten und die Maske
              Array.Copy(afterSeg.Data, 0,
                         mem.CompiledData, (int)(nextAddr - mem.BaseAddr), (int)afterSeg.AllocSize);
              if (afterSeg.Mask != null)
              {
                Array.Copy(afterSeg.Mask, 0,
                           mem.CompiledMask, (int)(nextAddr - mem.BaseAddr), (int)afterSeg.AllocSize);
              }
              else
              {
                // Maske aller Bytes der Bausteins auf $FF
                for (int i = 0; i < afterSeg.AllocSize; i++)
                {
                  mem.CompiledMask[nextAddr - mem.BaseAddr + i] = 0xFF;
                }
              }
            } //HasData

            // A zero-size segment leaves nextAddr unchanged, so the next FLOAT segment starts at
            // the same address.
            nextAddr += afterSeg.AllocSize;

            // dieses Segment ist nun abgearbeitet
            segIx = afterIx;
          }
        }

        // ein mögliches FLOAT-Segment hat nextAddr-1 als letzte verbrauchte Adresse hinterlassen
        uint finalSize = nextAddr - mem.BaseAddr;

        // Truncate buffer
        if (mem.CompiledData.Length > finalSize)
        {
          // An empty image gives null buffers, which marks the block as having nothing to store.
          if (finalSize == 0)
          {
            // Wenn nur ein PROC3-Segment im Baustein ist, will wir nachher nicht speichern!
            mem.CompiledData = null;
            mem.CompiledMask = null;
          }
          else
          {
            // The buffers are trimmed to the exact used length, because reallocation may have
            // overshot by up to double.
            byte[] newData = new byte[finalSize];
            byte[] newMask = new byte[finalSize];
            Array.Copy(mem.CompiledData, 0, newData, 0, (int)finalSize);
            Array.Copy(mem.CompiledMask, 0, newMask, 0, (int)finalSize);
            mem.CompiledData = newData;
            mem.CompiledMask = newMask;
          }
        }

        // Speicher-Relokationen ausführen
        // (Dies kann erst nach der Vergabe der Segment-Basisadressen geschehen.)

        for (ushort segNo = 0; segNo < mem.SegmentCount; segNo++)
        {
          CreateImageContext.Segment seg = mem.GetSegment(segNo);
          // Segments without data have no image bytes to patch.
          if (!seg.HasData || seg.Relocs == null)
            continue;

          for (int relocNo = 0; relocNo < seg.Relocs.Count; relocNo++)
          {
            CreateImageContext.RelocInfo reloc
               = (CreateImageContext.RelocInfo)seg.Relocs[relocNo];

            // NONE means the value already in the image stays unchanged.
            if (reloc.TargetResource == CreateImageContext.MemoryResourceIndex.NONE)
              continue; // an dieser Stelle steht ein fester Wert im Image

            // Wohin wollen wir?
            uint targetAddr = 0;

            if (reloc.TargetResource == CreateImageContext.MemoryResourceIndex.SYSTEM_ROM)
            {
              // Userprogramm unter PP4.1 ruft Systemfunktion im ROM auf
              targetAddr = mask.GetRomFunctionAddress((CreateImageContext.SystemFunctionIndex)reloc.TargetOffset);
            }
            else
            {
              // Die Relokation muss innerhalb des Segments liegen:

              Trace.Assert((reloc.DataOffset < seg.AllocSize));

              // The target may lie in another memory block; its segment addresses must already be
              // assigned by that point.
              CreateImageContext.MemoryResource targetMem = ctxt.MemResources[(int)reloc.TargetResource];
              Trace.Assert((targetMem != null));

              CreateImageContext.Segment targetSeg
                 = targetMem.GetSegment((uint)reloc.TargetSegment);

              if (targetSeg != null)
              {
                // A target segment with zero size leaves the target address at 0.
                if (targetSeg.AllocSize != 0)
                {
                  targetAddr = targetSeg.BaseAddr + reloc.TargetOffset;
                }
              }
            }

            // This patches the image at seg.BaseAddr plus the relocation's offset, using the
            // resolved target address.
            mem.ApplyReloc(ref reloc, seg.BaseAddr, targetAddr);

          } // for each reloc
        } // for each seg
      } // for each mem
    } // LinkSegmentsImpl




    /// <summary>
    /// Sortieren der Elemente einer Gruppe in aufsteigender Group-Adresse
    /// mit Radix-Sorting. PG5.3 liefert die Daten gruppenweise vor, aber
    /// unsortiert. Dies ist für unseren Algorithmus später erforderlich.
    /// </summary>
    /// <param name="ctxt">Zustandsobjekt der Aufbereitung</param>
    /// <param name="nStart">Start-Index der Teiltabelle</param>
    /// <param name="nEnd">Ende-Index der Teiltabelle (letzter Eintrag)</param>
    /// <param name="bit">zu betrachtende Bitmaske</param>
    /// <remarks>Es müssen alle Grupppen-Adressen *65535 sein!</remarks>
    protected void RadixSortAddrTab(CreateImageContext ctxt,
                                    ushort nStart, ushort nEnd, ushort bit)
    {
      // At least two entries are needed; the recursive calls below only split ranges that keep
      // this true.
      Trace.Assert(nEnd > nStart);
      Trace.Assert(bit != 0);

      // This is a partition step on a single bit, like quicksort: entries with the bit clear move
      // low and entries with it set move high. The sort starts at the top bit and works down.
      ushort i = nStart; 
      ushort j = nEnd;

      for (;;)
      {
        // von unten suchen wir das erste Element mit '1'
        while (i < j && ((ctxt.AddressTable[i].GroupAddress & bit) == 0))
          i++;
        // von oben suchen wir das erste Element mit '0', immer noch >i
        while (j > i && ((ctxt.AddressTable[j].GroupAddress & bit) != 0))
          j--;

        if (j != i)
        {
          // Elemente j und i nach unten tauschen
          CreateImageContext.AddressTabEntry temp = ctxt.AddressTable[i];
          ctxt.AddressTable[i] = ctxt.AddressTable[j];
          ctxt.AddressTable[j] = temp;

          // falls die ASSOC-Info vorhanden ist, müssen wir diese auch anpassen
          if (ctxt.AssocTable != null)
          {
            // Passing 0 is used here only to read the current number of association entries.
            ushort max = ctxt.AllocAssocTabEntries(0);
            for (ushort asIx = 0; asIx < max; asIx++)
            {
              // Association entries refer to address-table indexes, so they must follow the
              // swapped entries; otherwise they would point to the wrong group address.
              if (ctxt.AssocTable[asIx].Connection == i)
              {
                ctxt.AssocTable[asIx].Connection = j;
              }
              else if (ctxt.AssocTable[asIx].Connection == j)
              {
                ctxt.AssocTable[asIx].Connection = i;
              }
            }
          }
        }

        if (j == i) // fertig
          break;

      } // for each entry in partition

      // Zero-Partition bis zum Ende nehmen
      if ((ctxt.AddressTable[nEnd].GroupAddress & bit) == 0)
      {
        // If the last entry also has the bit clear, j moves past it so the lower range covers it.
        j++;
      }

      bit >>= 1; // ein Bit tiefer!

      if (bit != 0)
      {
        // Tiefer sortieren
        if (j > nStart + 1)
        {
          RadixSortAddrTab(ctxt, nStart, (ushort)(j - 1), bit);
        }
        if (nEnd > j)
        {
          RadixSortAddrTab(ctxt, j, nEnd, bit);
        }
      }

      return;
    }
    #endregion


  } // ImageFormatterBase

} // namespace
