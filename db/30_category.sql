-- 공통코드 분류 (코드분류 추가 화면 InsertCateForm)

CREATE TABLE CODE_CATE (
    CATE_CD     VARCHAR(10)  NOT NULL PRIMARY KEY,
    CATE_CD_NM  VARCHAR(100) NOT NULL,
    PRNNO       INT          NULL
);

-- 공통코드(CODE_INFO)가 쓰는 분류
INSERT INTO CODE_CATE (CATE_CD, CATE_CD_NM, PRNNO) VALUES
 ('C', '거래처', 1);

DELIMITER //

-- 분류 저장: ROW_STATUS 'ADD' 추가, 'MOD' 이름과 출력순서 변경. RESULT_STR는 성공이면 '', 아니면 그 이유
CREATE PROCEDURE SaveCodeCateInfo(IN ROW_STATUS VARCHAR(10), IN CATE_CD VARCHAR(10), IN CATE_CD_NM VARCHAR(100),
                                  IN PRNNO INT, OUT RESULT_STR VARCHAR(1000))
BEGIN
    SET RESULT_STR = '';

    IF IFNULL(TRIM(CATE_CD), '') = '' THEN
        SET RESULT_STR = '분류코드를 입력하십시오.';
    ELSEIF IFNULL(TRIM(CATE_CD_NM), '') = '' THEN
        SET RESULT_STR = '분류명을 입력하십시오.';
    ELSEIF ROW_STATUS = 'ADD' THEN
        IF EXISTS (SELECT 1 FROM CODE_CATE c WHERE c.CATE_CD = CATE_CD) THEN
            SET RESULT_STR = CONCAT('이미 있는 분류코드입니다: ', CATE_CD);
        ELSE
            INSERT INTO CODE_CATE (CATE_CD, CATE_CD_NM, PRNNO) VALUES (TRIM(CATE_CD), TRIM(CATE_CD_NM), PRNNO);
        END IF;
    ELSEIF ROW_STATUS = 'MOD' THEN
        IF NOT EXISTS (SELECT 1 FROM CODE_CATE c WHERE c.CATE_CD = CATE_CD) THEN
            SET RESULT_STR = CONCAT('없는 분류코드입니다: ', CATE_CD);
        ELSE
            UPDATE CODE_CATE c
               SET c.CATE_CD_NM = TRIM(CATE_CD_NM),
                   c.PRNNO = PRNNO
             WHERE c.CATE_CD = CATE_CD;
        END IF;
    ELSE
        SET RESULT_STR = '알 수 없는 처리 구분입니다.';
    END IF;
END //

DELIMITER ;
