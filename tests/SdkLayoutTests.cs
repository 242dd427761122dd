/*
 * Checks the byte layouts that the SDK classes write and read for the native library. The classes
 * covered are a measurement program with its parameter and filter lists, initial-parameter items
 * of several value types, the configuration header, the simple calibration parameters and a sensor
 * event. Most round trips size a buffer from the class's own size member, write it with ToBuffer,
 * and read it into a new object with FromBuffer. They then require the shared index to stop
 * exactly at the buffer's end, so a declared size that disagrees with the written bytes fails. The
 * other cases require mismatched modes, filter types, unknown value types and short buffers to be
 * refused with a result code or false rather than an exception.
 */
using System;
using EVDARIA.MikroCADSDK;
using Xunit;

namespace EVDARIA.Tests
{
    /// <summary>
    /// Byte layouts that the SDK exchanges with the native library, through its own classes.
    /// </summary>
    public class SdkLayoutTests
    {

        [Fact]
        public void MeasProgramWithPhaseShiftItemsAndPreFiltersRoundTrips()
        {
            // The program is initialized for GrayCodePhaseShift, so its parameter object is of
            // that class and the cast below succeeds.
            CMeasProgram Prog = new CMeasProgram("P1");
            Prog.Initialize(MeasurementMode.GrayCodePhaseShift);
            // Assign returns a separate copy of the program's parameter, which is edited here and
            // handed back through SetMeasurementParameter.
            CMeasurementParameterGrayCodePhaseShift Par = (CMeasurementParameterGrayCodePhaseShift)Prog.MeasurementParameter.Assign();
            Par.m_nGrayCodeStart = 3;
            // The copy already holds one phase-shift item after Initialize, so this added item is
            // at index 1 and the program ends with two items, as read back below.
            Par.m_PhaseShiftList.Add(new CMeasurementParameterPhaseShiftItem { m_nPhaseShiftNumImg = 4, m_nPhaseShiftStripesWidth = 16 });
            Assert.Equal((int)Result.OK, Prog.SetMeasurementParameter(MeasurementMode.GrayCodePhaseShift, Par));
            // The program keeps copies of the items, so editing the caller's items changes nothing in it
            Par.m_PhaseShiftList[1].m_nPhaseShiftStripesWidth = 99;
            // A separate check that Assign copies list items rather than sharing them: changing
            // the original's item afterwards must make the two parameters differ.
            CMeasurementParameterPhaseShift PhaseShift = new CMeasurementParameterPhaseShift();
            PhaseShift.m_PhaseShiftList.Add(new CMeasurementParameterPhaseShiftItem { m_nPhaseShiftNumImg = 4 });
            CMeasurementParameter PhaseShiftCopy = PhaseShift.Assign();
            PhaseShift.m_PhaseShiftList[0].m_nPhaseShiftNumImg = 5;
            Assert.False(PhaseShiftCopy.IsEqual(PhaseShift));
            // A default CFilterData is accepted for Median, and the read-back filter carries the
            // Median type.
            Assert.Equal((int)Result.OK, Prog.AddPreFilterParameter(MeasurementPreFilterType.Median, new CFilterData { m_nFilterLengthX = 5 }));
            // The power-spectrum threshold is set so that the round trip also covers a plain field
            // after the lists.
            Prog.dwThesholdPowerSpectrum = 42;

            // dwBufferSize has to count every phase-shift item and every pre-filter, or the write
            // below would not end exactly at the buffer's end.
            byte[] byBuffer = new byte[Prog.dwBufferSize];
            int nIndex = 0;
            Assert.True(Prog.ToBuffer(byBuffer, ref nIndex));
            Assert.Equal(byBuffer.Length, nIndex);

            // A program that was never initialized is used, so FromBuffer itself must choose the
            // parameter class from the mode read out of the buffer.
            CMeasProgram Back = new CMeasProgram();
            nIndex = 0;
            Assert.True(Back.FromBuffer(byBuffer, ref nIndex));
            Assert.Equal(byBuffer.Length, nIndex);
            Assert.True(Back.IsEqual(Prog));
            // This cast only succeeds if FromBuffer built a GrayCodePhaseShift parameter.
            CMeasurementParameterGrayCodePhaseShift BackPar = (CMeasurementParameterGrayCodePhaseShift)Back.MeasurementParameter;
            Assert.Equal(3, BackPar.m_nGrayCodeStart);
            Assert.Equal(2, BackPar.m_PhaseShiftList.Count);
            Assert.Equal(16, BackPar.m_PhaseShiftList[1].m_nPhaseShiftStripesWidth);
            // Two filters come back although only Median was added: the first is a
            // CFilterRemoveInvalidData that the program already held, and the added Median filter
            // follows it.
            Assert.Equal(2, Back.PreFilterParameter.m_FilterList.Count);
            Assert.IsType<CFilterRemoveInvalidData>(Back.PreFilterParameter.m_FilterList[0]);
            Assert.Equal(5, Back.PreFilterParameter.m_FilterList[1].m_nFilterLengthX);
            Assert.Equal(MeasurementPreFilterType.Median, Back.PreFilterParameter.m_FilterList[1].m_Type);
            Assert.Equal(42u, Back.dwThesholdPowerSpectrum);
        }

        [Fact]
        public void MeasProgramRefusesParametersOfAnotherModeOrFilterType()
        {
            CMeasProgram Prog = new CMeasProgram("P1");
            Prog.Initialize(MeasurementMode.PhaseShift);
            // A PhaseShift parameter passed for GrayCodePhaseShift mode is refused with
            // ErrorParameterInconsistent rather than being converted.
            Assert.Equal((int)Result.ErrorParameterInconsistent, Prog.SetMeasurementParameter(MeasurementMode.GrayCodePhaseShift, new CMeasurementParameterPhaseShift()));
            // The filter data's own type (Gaussian) must agree with the requested filter type
            // (RemoveInvalid); otherwise ErrorFilterParameterInconsistent is returned.
            Assert.Equal((int)Result.ErrorFilterParameterInconsistent, Prog.AddPreFilterParameter(MeasurementPreFilterType.RemoveInvalid, new CFilterData(MeasurementPreFilterType.Gaussian)));
            // A None filter type is refused even with default filter data.
            Assert.Equal((int)Result.ErrorFilterParameterInconsistent, Prog.AddPreFilterParameter(MeasurementPreFilterType.None, new CFilterData()));
            // A mode word that no parameter class knows is refused.
            byte[] byBuffer = new byte[Prog.dwBufferSize];
            // The buffer has the program's full size but was never written, so the refusal comes
            // from its content and not from its length.
            int nIndex = 0;
            Assert.False(new CMeasProgram().FromBuffer(byBuffer, ref nIndex));
        }

        [Fact]
        public void MeasProgramSetRefusesANameAlreadyUsed()
        {
            CMeasProgramSet Set = new CMeasProgramSet();
            Assert.Equal((int)Result.OK, Set.AddMeasurementProgram("Fine"));
            // Program names are compared without regard to case: "FINE" is refused after "Fine"
            // with ErrorMeasProgramName.
            Assert.Equal((int)Result.ErrorMeasProgramName, Set.AddMeasurementProgram("FINE"));
        }

        /// <summary>
        /// Builds an item of the given ID and value type under group "Camera" and key "Shutter",
        /// and fails the test if Initialize refuses the type.
        /// </summary>
        private static CMikroCADInitialParameterItem Item(MikroCADInitialParameterID ID, MikroCADInitialParameterType Type)
        {
            CMikroCADInitialParameterItem Item = new CMikroCADInitialParameterItem();
            Assert.True(Item.Initialize(ID, Type, "Camera", "Shutter"));
            // Marked available so that the round trip can show that the flag is carried.
            Item.m_bAvailable = true;
            return Item;
        }

        /// <summary>
        /// Writes the item into a buffer of its own declared size and reads it into a new item.
        /// Both passes must use the whole buffer. bFill pre-fills the buffer, so a read that
        /// depended on bytes ToBuffer never wrote would show up.
        /// </summary>
        private static CMikroCADInitialParameterItem RoundTrip(CMikroCADInitialParameterItem Item, byte bFill = 0)
        {
            byte[] byBuffer = new byte[Item.dwBufferSize];
            // With bFill 0x20, the text "AB" must still come back as "AB" and not as "AB" followed
            // by fill bytes.
            for (int i = 0; i < byBuffer.Length; i++) byBuffer[i] = bFill;
            int nIndex = 0;
            Assert.True(Item.ToBuffer(byBuffer, ref nIndex));
            Assert.Equal(byBuffer.Length, nIndex);
            CMikroCADInitialParameterItem Back = new CMikroCADInitialParameterItem();
            nIndex = 0;
            Assert.True(Back.FromBuffer(byBuffer, ref nIndex));
            Assert.Equal(byBuffer.Length, nIndex);
            return Back;
        }

        [Fact]
        public void InitialParameterItemsRoundTripWithGroupKeyAndValue()
        {
            CMikroCADInitialParameterItem Int = Item(MikroCADInitialParameterID.CameraShutter, MikroCADInitialParameterType.Int);
            CMikroCADInitialParameterValueTypeInt IntValue = (CMikroCADInitialParameterValueTypeInt)Int.m_Parameter.m_Value;
            IntValue.m_nValue = 250; IntValue.m_nMinValue = 10; IntValue.m_nMaxValue = 4000;
            // An Int item keeps group, key, availability, ID and the value limits; only the
            // maximum 4000 is checked of the three numbers.
            CMikroCADInitialParameterItem IntBack = RoundTrip(Int);
            Assert.Equal("Camera", IntBack.m_stGroup);
            Assert.Equal("Shutter", IntBack.m_stKey);
            Assert.True(IntBack.m_bAvailable);
            Assert.Equal(MikroCADInitialParameterID.CameraShutter, IntBack.m_Parameter.m_ID);
            Assert.Equal(4000, ((CMikroCADInitialParameterValueTypeInt)IntBack.m_Parameter.m_Value).m_nMaxValue);

            // The text is written over a buffer that is not zero.
            CMikroCADInitialParameterItem Str = Item(MikroCADInitialParameterID.None, MikroCADInitialParameterType.String);
            ((CMikroCADInitialParameterValueTypeString)Str.m_Parameter.m_Value).m_stValue = "AB";
            Assert.Equal("AB", ((CMikroCADInitialParameterValueTypeString)RoundTrip(Str, 0x20).m_Parameter.m_Value).m_stValue);

            // A GPIO item carries a mask and a list of named value items, so its size depends on
            // the list and the round trip checks both.
            CMikroCADInitialParameterItem Gpio = Item(MikroCADInitialParameterID.GPIOConfig, MikroCADInitialParameterType.GPIOConfig);
            CMikroCADInitialParameterValueTypeCfgGPIO GpioValue = (CMikroCADInitialParameterValueTypeCfgGPIO)Gpio.m_Parameter.m_Value;
            GpioValue.m_ulMask = 0xF0;
            GpioValue.m_ValueItemList.Add(new CMikroCADGPIOValueItem { m_stID = "Trigger", m_ulValue = 5, m_bInvers = true });
            CMikroCADInitialParameterValueTypeCfgGPIO GpioBack = (CMikroCADInitialParameterValueTypeCfgGPIO)RoundTrip(Gpio).m_Parameter.m_Value;
            Assert.Equal(0xF0UL, GpioBack.m_ulMask);
            Assert.Equal("Trigger", GpioBack.m_ValueItemList[0].m_stID);
            Assert.True(GpioBack.m_ValueItemList[0].m_bInvers);

            CMikroCADInitialParameterItem Texture = Item(MikroCADInitialParameterID.Texture, MikroCADInitialParameterType.Texture);
            ((CMikroCADInitialParameterValueTypeTexture)Texture.m_Parameter.m_Value).m_TextureMode = TextureMode.ProjectColor;
            // A Texture item carries its texture mode enum.
            Assert.Equal(TextureMode.ProjectColor, ((CMikroCADInitialParameterValueTypeTexture)RoundTrip(Texture).m_Parameter.m_Value).m_TextureMode);
        }

        [Fact]
        public void InitialParameterItemRefusesUnknownTypeAndShortBuffer()
        {
            CMikroCADInitialParameterItem Item = new CMikroCADInitialParameterItem();
            // Initialize refuses a None value type and returns false.
            Assert.False(Item.Initialize(MikroCADInitialParameterID.CameraGain, MikroCADInitialParameterType.None, "", ""));
            int nIndex = 0;
            // The failed item cannot be written even into a 600-byte buffer, so the refusal does
            // not depend on space.
            Assert.False(Item.ToBuffer(new byte[600], ref nIndex));

            CMikroCADInitialParameterItem Float = SdkLayoutTests.Item(MikroCADInitialParameterID.CameraGain, MikroCADInitialParameterType.Float);
            byte[] byBuffer = new byte[Float.dwBufferSize];
            nIndex = 0;
            Assert.True(Float.ToBuffer(byBuffer, ref nIndex));
            // The buffer is one byte shorter than the written Float item; FromBuffer must report
            // false instead of reading past the end.
            byte[] byShort = new byte[byBuffer.Length - 1];
            Array.Copy(byBuffer, byShort, byShort.Length);
            nIndex = 0;
            Assert.False(new CMikroCADInitialParameterItem().FromBuffer(byShort, ref nIndex));
        }

        [Fact]
        public void ConfigurationHeaderRoundTripsAndClampsUnknownTypes()
        {
            CConfigurationHeader Header = new CConfigurationHeader();
            Header.m_SensorTypeID = SensorTypeID.AlligatorVimba;
            Header.m_dwSensorNo = 1234;
            Header.m_CalibrationMode = CalibrationMode.MultiLevel;
            Header.m_stCustomer = "Customer";
            // A text set to null is written as empty; the fields after it keep their places
            Header.m_stRemark = null;
            Header.m_CameraDriverTypeID = CameraDriverTypeID.Vimba;
            Header.m_TimeCreate = new DateTime(2026, 3, 4, 5, 6, 7);
            // The header has a fixed size, dwDataSize, independent of the text lengths set on it.
            byte[] byBuffer = new byte[CConfigurationHeader.dwDataSize];
            int nIndex = 0;
            Assert.True(Header.ToBuffer(byBuffer, ref nIndex));

            CConfigurationHeader Back = new CConfigurationHeader();
            nIndex = 0;
            Assert.True(Back.FromBuffer(byBuffer, ref nIndex));
            Assert.Equal(SensorTypeID.AlligatorVimba, Back.m_SensorTypeID);
            Assert.Equal(1234u, Back.m_dwSensorNo);
            Assert.Equal(CalibrationMode.MultiLevel, Back.m_CalibrationMode);
            Assert.Equal("Customer", Back.m_stCustomer);
            // The creation time must come back equal to what was written.
            Assert.Equal(Header.m_TimeCreate, Back.m_TimeCreate);
            // Unset driver and sensor types are clamped to the first real ones.
            Assert.Equal(ProjectorDriverTypeID.Alligator, Back.m_ProjectorDriverTypeID);

            // The same buffer and Back object are reused, so the second read has to replace the
            // AlligatorVimba and MultiLevel values read the first time.
            Header.m_SensorTypeID = SensorTypeID.None;
            Header.m_CalibrationMode = CalibrationMode.None;
            nIndex = 0;
            Assert.True(Header.ToBuffer(byBuffer, ref nIndex));
            nIndex = 0;
            Assert.True(Back.FromBuffer(byBuffer, ref nIndex));
            // A None sensor type comes back as DSP, and a None calibration mode comes back as
            // Simple.
            Assert.Equal(SensorTypeID.DSP, Back.m_SensorTypeID);
            Assert.Equal(CalibrationMode.Simple, Back.m_CalibrationMode);
        }

        [Fact]
        public void SimpleCalibParameterRoundTripsIn117Bytes()
        {
            // Two basic fields are set to non-default values so that IsEqual checks more than an
            // untouched object.
            CSimpleCalibParameter Par = new CSimpleCalibParameter();
            Par.m_Basic.m_nNumAddPlanes = 3;
            Par.m_Basic.m_bNumGridLinesLess25 = true;
            byte[] byBuffer = new byte[CSimpleCalibParameter.dwBufferSize];
            // The size is pinned at 117 bytes, which is the layout exchanged with the native side;
            // a change in the class's fields shows up here first.
            Assert.Equal(117, byBuffer.Length);
            int nIndex = 0;
            Assert.True(Par.ToBuffer(byBuffer, ref nIndex));
            Assert.Equal(117, nIndex);
            CSimpleCalibParameter Back = new CSimpleCalibParameter();
            nIndex = 0;
            Assert.True(Back.FromBuffer(byBuffer, ref nIndex));
            Assert.True(Back.IsEqual(Par));
            Assert.Equal(3, Back.m_Basic.m_nNumAddPlanes);
        }

        [Fact]
        public void SensorEventSplitsHeaderAndPayload()
        {
            // A raw event is built in the machine's byte order as BitConverter writes it: event
            // type at bytes 0-3, return type at 4-7, and a double payload of 2.5 from byte 8.
            SensorEvent Event = new SensorEvent();
            BitConverter.GetBytes((uint)SensorEventType.ProjectionEnd).CopyTo(Event.m_byBuffer, 0);
            BitConverter.GetBytes((uint)SensorEventReturnType.Float).CopyTo(Event.m_byBuffer, 4);
            BitConverter.GetBytes(2.5).CopyTo(Event.m_byBuffer, 8);
            // FromBuffer splits the raw buffer into the two type fields and a separate return
            // buffer, whose first eight bytes hold the payload.
            Assert.True(Event.FromBuffer());
            Assert.Equal(SensorEventType.ProjectionEnd, Event.m_EventType);
            Assert.Equal(SensorEventReturnType.Float, Event.m_ReturnType);
            Assert.Equal(2.5, BitConverter.ToDouble(Event.m_byReturnBuffer, 0));

            // After the buffer is replaced with a 100-byte one, FromBuffer returns false instead
            // of throwing.
            Event.m_byBuffer = new byte[100];
            Assert.False(Event.FromBuffer());
        }
    }
}
